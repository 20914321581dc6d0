using System;
using System.Runtime.InteropServices;

namespace ObviFen
{
//
//                            DRAVIVIOWorkflowCLI
// ****************************************************************************
// A workflow of a project for CLI.
//
// DESCRIPTION: Please refer to DRAVIVIOWorkflow class definition for details.
//
////////////////////////////////////////////////////////////////////////////////
public class DRAVIVIOWorkflowCLI
{
    private unsafe WCVTWorkflow* _pwWorkflow;

    // A new workflow that belongs to no project.
    public unsafe DRAVIVIOWorkflowCLI()
    {
        _pwWorkflow = NativeMethods.WorkflowCreate((WCVTWorkflow*)NativeMethods.@new(8ul));
    }

    private unsafe DRAVIVIOWorkflowCLI(WCVTWorkflow* Workflow)
    {
        _pwWorkflow = Workflow;
    }

    ~DRAVIVIOWorkflowCLI()
    {
        unsafe
        {
            NativeMethods.WorkflowDestroy(_pwWorkflow);
            NativeMethods.delete(_pwWorkflow, 8uL);
        }
    }

    internal static unsafe DRAVIVIOWorkflowCLI wrap(IntPtr Workflow)
    {
        return Workflow == IntPtr.Zero ? null : new DRAVIVIOWorkflowCLI((WCVTWorkflow*)Workflow);
    }

    internal static DRAVIVIOWorkflowCLI[] wrapAll(IntPtr[] Workflows)
    {
        return Array.ConvertAll(Workflows, wrap);
    }

    // The native workflows of the wrappers; null stays null.
    internal static unsafe IntPtr[] pointers(DRAVIVIOWorkflowCLI[] Workflows)
    {
        return Workflows == null ? null : Array.ConvertAll(Workflows, w => (IntPtr)w._pwWorkflow);
    }

    public unsafe WCVTWorkflow* getWrapperWorkflow()
    {
        return _pwWorkflow;
    }

    public unsafe string getName() { return NativeMethods.WorkflowGetName(_pwWorkflow); }
    public unsafe string getComment() { return NativeMethods.WorkflowGetComment(_pwWorkflow); }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool getIsInitWorkflow() { return NativeMethods.WorkflowGetIsInit(_pwWorkflow); }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool getIsFinalWorkflow() { return NativeMethods.WorkflowGetIsFinal(_pwWorkflow); }

    // This workflow's follow-up workflows among the given ones.
    public unsafe DRAVIVIOWorkflowCLI[] getFollowWorkflows(DRAVIVIOWorkflowCLI[] All)
    {
        return Array.FindAll(All, w => NativeMethods.WorkflowFollows(_pwWorkflow, w._pwWorkflow));
    }

    // Two wrappers are equal when they stand for the same workflow.
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool equal(DRAVIVIOWorkflowCLI Other)
    {
        return Other != null && NativeMethods.WorkflowEqual(_pwWorkflow, Other._pwWorkflow);
    }

    public override string ToString()
    {
        return getName();
    }
}
}
