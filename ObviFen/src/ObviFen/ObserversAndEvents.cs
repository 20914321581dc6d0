using System.Linq;

using ObviFen;

namespace ObviFen
{
	/// <summary>
	/// Interface providing augment specific events
	/// </summary>
	public interface DRAVIVIOHandlerAugmentObserverCLI
	{
		/// <summary>
		/// Event triggered when augmentation process has been started
		/// </summary>
		void OnEventGenerationStarted();


		/// <summary>
		/// Event firing each second giving augment process state to handler
		/// </summary>
		void OnEventGenerationUpdate();


		/// <summary>
		/// Event triggered when augmentation process has been finished
		/// </summary>
		void OnEventGenerationFinished();
	};


	/// <summary>
	/// Interface providing download (register download) specific events
	/// </summary>
	public interface DRAVIVIOHandlerDownloadObserverCLI
	{
		///  <summary>
		/// Event triggered when dwonload process has been started
		/// </summary>
		void OnEventDownloadStarted();


		/// <summary>
		/// Event firing each second giving download process state to handler
		/// </summary>
		void OnEventDownloadUpdate();


		/// <summary>
		/// Event triggered when download process has been finished
		/// </summary>
		void OnEventDownloadFinished();
	}


	/// <summary>
	/// Interface providing image viewing specific events
	/// </summary>
	public interface DRAVIVIOHandlerImageViewObserverCLI
	{
		/// <summary>
		/// Event firing when assitance cross position has been changed
		/// </summary>
		void OnEventCrossPositionChanged();


		/// <summary>
		/// Event firing when assigment support (zoom factor in grid space) has been changed
		/// </summary>
		void OnEventHelperZoomLevelChanged();


		/// <summary>
		/// Event firing when assigment support (grid type) has been changed
		/// </summary>
		void OnEventHelperTypeChanged();


		/// <summary>
		/// Event firing when assigment support (free, axis-aligend or gridaligend movement) has been changed
		/// </summary>
		void OnEventHelperModeChanged();


		/// <summary>
		/// Event firing when assigment support (helper windows size) has been changed
		/// </summary>
		void OnEventHelperWndSizeChanged();


		/// <summary>
		/// Event firing when showing asssitance cross window has been activated or deactivated
		/// </summary>
		void OnEventHelperShowCrossChanged();


		/// <summary>
		/// Event firing when marker style has been changed (e.g. normal or assissted marker drawing)
		/// </summary>
		void OnEventMarkStyleChanged();


		/// <summary>
		/// Event firing when special marker drawing info has been changed
		/// </summary>
		void OnEventMarkDrawInfoChanged();


		/// <summary>
		/// Event firing when cross window style has been changed
		/// </summary>
		void OnEventCrossStyleChanged();


		/// <summary>
		/// Event firing when zoom level has been changed
		/// </summary>
		void OnEventZoomLevelChanged();


		/// <summary>
		/// Event firing when marker filling style has been changed
		/// </summary>
		void OnEventDrawMarkFilledChanged();


		/// <summary>
		/// Event firing when only dnn marker drawing has been changed
		/// </summary>
		void OnEventDrawOnlyDNNsChanged();


		/// <summary>
		/// Event firing when image contrast has been changed
		/// </summary>
		void OnEventContrastChanged();


		/// <summary>
		/// Event firing when image brightnes has been changed
		/// </summary>
		void OnEventBrightnessChanged();
	}


	/// <summary>
	/// Interface providing marker (on image view) specific events
	/// </summary>
	public interface DRAVIVIOHandlerMarkObserverCLI
	{
		/// <summary>
		/// Event triggered when class of DNN marker has been changed
		/// </summary>
		void OnEventDNNClassChanged();


		/// <summary>
		/// Event triggered when drawing new marker has been finished
		/// </summary>
		void OnEventMarkDesigned();


		/// <summary>
		/// Event triggered when new marker has been added
		/// </summary>
		void OnEventMarkAdded();


		/// <summary>
		/// Event triggered when marker form has been changed
		/// </summary>
		void OnEventMarkFormChanged();


		/// <summary>
		/// Event triggered when marker mode for filling image with regular marker grid has been changed
		/// </summary>
		void OnEventAddInstantlyChanged();


		/// <summary>
		/// Event triggered when marker mode for filling image with regular marker grid has been changed
		/// </summary>
		void OnEventMarkModeChanged();


		/// <summary>
		/// Event triggered when mouse is over marker
		/// </summary>
		void OnEventMarkMouseOver();


		/// <summary>
		/// Event triggered when marker is hovered
		/// </summary>
		void OnEventMarkStateHovered();


		/// <summary>
		/// Event triggered when marker has been selected
		/// </summary>
		void OnEventMarkStateSelected();


		/// <summary>
		/// Event triggered when POI (point-of-interest) should been shown
		/// </summary>
		void OnEventMarkStatePOIVisible();


		/// <summary>
		/// Event triggered when marker (position and/or size) has been updated
		/// </summary>
		void OnEventMarkUpdated();


		/// <summary>
		/// Event triggered when image masking marker has been removed
		/// </summary>
		void OnEventMarkRemoved();


		/// <summary>
		/// Event triggered when the POI (point-of-interest) has been updated
		/// </summary>
		void OnEventPOIPointsUpdated();


		/// <summary>
		/// Event triggered when the POI (point-of-interest) size has been changed
		/// </summary>
		void OnEventPOISizeUpdated();


		/// <summary>
		/// Event triggered when the assistant tool has been changed
		/// </summary>
		void OnEventAssistChanged();
	}


	/// <summary>
	/// Interface providing project specific events
	/// </summary>
	public interface DRAVIVIOHandlerProjectObserverCLI
	{
		/// <summary>
		/// Event triggered when a project has been opened
		/// </summary>
		void OnEventProjectOpened();


		/// <summary>
		/// Event triggered when a project has been closed
		/// </summary>
		void OnEventProjectClosed();


		/// <summary>
		///  Event triggered when a project has been created
		/// </summary>
		void OnEventProjectCreated();


		/// <summary>
		/// Event triggered when a project has been removed
		/// </summary>
		void OnEventProjectRemoved();


		/// <summary>
		/// Event triggered when a project has been updated
		/// </summary>
		void OnEventProjectUpdated();


		/// <summary>
		/// Event triggered when the active data set in project has been changed
		/// </summary>
		void OnEventImageSetActiveChanged();
	}


	/// <summary>
	/// Interface providing specific events on train sets
	/// </summary>
	public interface DRAVIVIOHandlerTrainSetObserverCLI
	{
		/// <summary>
		/// Event triggered when the train set has been changed
		/// </summary>
		void OnEventTrainSetChanged();


		/// <summary>
		/// Event triggered when the file comment has been changed
		/// </summary>
		void OnEventCommentUpdated();


		/// <summary>
		/// Event triggered when the train use as special test set has been changed
		/// </summary>
		void OnEventUseSpecialTestUpdated();


		/// <summary>
		/// Event triggered when an image file of train set has been loaded
		/// </summary>
		void OnEventImageLoaded();


		/// <summary>
		/// Event triggered when the train set has been removed
		/// </summary>
		void OnEventRemoveChanged();


		/// <summary>
		/// Event triggered when the workflow of file has been changed
		/// </summary>
		void OnEventWorkflowChanged();
	}


	/// <summary>
	/// Interface providing specific events from validation set generation
	/// </summary>
	public interface DRAVIVIOHandlerValidationObserverCLI
	{
		/// <summary>
		/// Event triggered when the validation set generation has been started
		/// </summary>
		void OnEventValidGenStarted();


		/// <summary>
		/// Event triggered by every second with the validation set generation progress
		/// </summary>
		void OnEventValidGenUpdate();


		/// <summary>
		/// Event triggered when the validation set generation has been finished
		/// </summary>
		void OnEventValidGenFinished();
	};


	/// <summary>
	/// Callback signatures matching the observer events
	/// </summary>
	public delegate void EventAddInstantlyChanged();
	/// <summary>
	/// These delegates are void and take no parameters, so a handler gets no sender, no event data
	/// and no result back. It has to read any state it needs from elsewhere when it is called. Each
	/// name is the matching observer method without its "On" prefix. Keep the two in step when
	/// adding or renaming a notification.
	/// </summary>
	public delegate void EventAssistChanged();
	public delegate void EventBrightnessChanged();
	public delegate void EventCommentUpdated();
	public delegate void EventContrastChanged();
	public delegate void EventCrossPositionChanged();
	public delegate void EventCrossStyleChanged();
	public delegate void EventDNNClassChanged();
	/// <summary>
	/// When several handlers are combined into one instance of any of these delegates, they run in
	/// the order they were added. An exception thrown by one handler stops the handlers after it
	/// from running.
	/// </summary>
	public delegate void EventDownloadFinished();
	public delegate void EventDownloadStarted();
	/// <summary>
	/// Download updates carry no progress value either. The started, update and finished callbacks
	/// are three separate delegate types, so one handler method cannot be stored in another
	/// delegate's field without being wrapped again.
	/// </summary>
	public delegate void EventDownloadUpdate();
	public delegate void EventDrawMarkFilledChanged();
	public delegate void EventDrawOnlyDNNsChanged();
	public delegate void EventGenerationFinished();
	public delegate void EventGenerationStarted();
	/// <summary>
	/// Like OnEventGenerationUpdate, this carries no progress value. A handler for a repeated
	/// update has to fetch the current augmentation state itself, so every call costs that lookup.
	/// </summary>
	public delegate void EventGenerationUpdate();
	public delegate void EventHelperModeChanged();
	public delegate void EventHelperShowCrossChanged();
	public delegate void EventHelperTypeChanged();
	public delegate void EventHelperWndSizeChanged();
	/// <summary>
	/// This is the zoom factor of the helper grid. EventZoomLevelChanged further down is the image
	/// view zoom. The two are separate types and are not interchangeable.
	/// </summary>
	public delegate void EventHelperZoomLevelChanged();
	public delegate void EventImageLoaded();
	public delegate void EventImageSetActiveChanged();
	public delegate void EventMarkAdded();
	/// <summary>
	/// EventMarkDesigned matches OnEventMarkDesigned, which fires when drawing a new marker has
	/// finished. EventMarkAdded below matches OnEventMarkAdded, which fires when a new marker has
	/// been added. Neither signature says which marker was involved.
	/// </summary>
	public delegate void EventMarkDesigned();
	public delegate void EventMarkDrawInfoChanged();
	public delegate void EventMarkFormChanged();
	public delegate void EventMarkModeChanged();
	/// <summary>
	/// Mouse-over and hover callbacks are declared separately, as on the mark observer interface. A
	/// subscriber that treats them as one must register for both.
	/// </summary>
	public delegate void EventMarkMouseOver();
	public delegate void EventMarkRemoved();
	public delegate void EventMarkStateHovered();
	public delegate void EventMarkStatePOIVisible();
	public delegate void EventMarkStateSelected();
	public delegate void EventMarkStyleChanged();
	public delegate void EventMarkUpdated();
	public delegate void EventPOIPointsUpdated();
	public delegate void EventPOISizeUpdated();
	public delegate void EventProjectClosed();
	public delegate void EventProjectCreated();
	public delegate void EventProjectOpened();
	public delegate void EventProjectRemoved();
	public delegate void EventProjectUpdated();
	/// <summary>
	/// Despite its name, this matches OnEventRemoveChanged, which fires when the train set has been
	/// removed.
	/// </summary>
	public delegate void EventRemoveChanged();
	public delegate void EventTrainSetChanged();
	public delegate void EventUseSpecialTestUpdated();
	public delegate void EventValidGenFinished();
	public delegate void EventValidGenStarted();
	/// <summary>
	/// Validation-set updates have the same shape as the other two update delegates. They are still
	/// a distinct type, so an EventGenerationUpdate instance cannot be assigned here.
	/// </summary>
	public delegate void EventValidGenUpdate();
	public delegate void EventWorkflowChanged();
	/// <summary>
	/// Removing a handler that was never added leaves the delegate unchanged. Removing the last
	/// handler makes the delegate null, so a caller needs a null check before invoking it.
	/// </summary>
	public delegate void EventZoomLevelChanged();
}
