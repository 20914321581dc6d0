/*
 * Gives each toolbar item a fixed integer value; the values are set explicitly, so WorkflowCB is 5
 * despite being declared third, and 2, 10 and 15 are unused.
 */
using System;

namespace BelvoLin
{
    /// <summary>
    /// Enum for toolbarItems
    /// </summary>
    public enum ToolbarItems
    {
        SaveImage = 0,
        IgnoreImage = 1,
        WorkflowCB = 5,
        TenImagesBack = 3, 
        OneImageBack = 4,
        OneImageForward = 6,
        TenImagesForward = 7, 
        JumpToImage = 8,
        ImageCount = 9,
        IncreaseZoom = 11,
        DecreaseZoom = 12,
        ResetZoom = 13,
        ZoomLevel = 14, 
        MarkModeCreate = 16,
        MarkModeEdit = 17,
    }
}
