/*
 * Declares how managed code sees the COM objects MiteVelObject and VUAppObject and their events.
 * Each coclass interface joins an object's method interface with its managed event interface, and
 * its CoClass attribute lets C# code write new MiteVelObject() or new VUAppObject() to create the
 * matching class. Each _Event interface lists the events as .NET events and, through
 * ComEventInterface, names the COM source interface and the provider type that the runtime uses to
 * carry a subscription to the object. The partial classes repeat the same events as extern
 * members. _IVUAgentObjectEvents and its managed twin declare no events, so nothing can be
 * subscribed through them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VUAgentLib
{
	/// <summary>
	/// Coclass interface of MiteVelObjectClass: the agent object's methods and events under one
	/// type, carrying the IID of IMiteVelObject.
	/// </summary>
	[ComImport]
	[Guid("9B0F6A95-BEAD-4EE9-B14B-5356B13F445C")]
	[CoClass(typeof(MiteVelObjectClass))]
	public interface MiteVelObject : IMiteVelObject, _IMiteVelObjectEvents_Event
	{
	}

	/// <summary>
	/// Coclass interface of VUAppObjectClass, carrying the IID of IVUAppObject.
	/// </summary>
	[ComImport]
	[Guid("C1AE707B-863C-4899-AB2F-5BDA3264698A")]
	[CoClass(typeof(VUAppObjectClass))]
	public interface VUAppObject : IVUAppObject, _IVUAppObjectEvents_Event
	{
	}

	/// <summary>
	/// Managed events of _IMiteVelObjectEvents; the provider advises a sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IMiteVelObjectEvents), typeof(_IMiteVelObjectEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IMiteVelObjectEvents_Event
	{
		/// <summary>
		/// ComVisible(false) keeps this interface out of COM's view, and FHidden marks it hidden
		/// for type-library browsers, so it serves managed subscribers only. Its twelve events
		/// match the twelve explicit accessors of _IMiteVelObjectEvents_EventProvider by name and
		/// delegate type. Adding, dropping or renaming an event here must therefore be repeated
		/// there, or the provider no longer compiles.
		/// </summary>
		event _IMiteVelObjectEvents_DownloadUpdateStartEventHandler DownloadUpdateStart;
		event _IMiteVelObjectEvents_DownloadProgressChangedEventHandler DownloadProgressChanged;
		event _IMiteVelObjectEvents_DownloadNextUpdateEventHandler DownloadNextUpdate;
		event _IMiteVelObjectEvents_DownloadCompleteEventHandler DownloadComplete;
		event _IMiteVelObjectEvents_InstallUpdateStartEventHandler InstallUpdateStart;
		event _IMiteVelObjectEvents_InstallNextUpdateEventHandler InstallNextUpdate;
		event _IMiteVelObjectEvents_InstallCompleteAfterRebootingEventHandler InstallCompleteAfterRebooting;
		event _IMiteVelObjectEvents_DownloadFailedEventHandler DownloadFailed;
		event _IMiteVelObjectEvents_ContinueInstallingAfterRebootingEventHandler ContinueInstallingAfterRebooting;
		event _IMiteVelObjectEvents_ContinueInstallingAfterShutdownEventHandler ContinueInstallingAfterShutdown;
		event _IMiteVelObjectEvents_InstallCompleteAfterShutdownEventHandler InstallCompleteAfterShutdown;
		event _IMiteVelObjectEvents_InstallCompleteEventHandler InstallComplete;
	}

	/// <summary>
	/// Managed events of _IVUAppObjectEvents.
	/// </summary>
	[ComEventInterface(typeof(_IVUAppObjectEvents), typeof(_IVUAppObjectEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IVUAppObjectEvents_Event
	{
		/// <summary>
		/// These fifteen events are matched one for one by the explicit accessors of
		/// _IVUAppObjectEvents_EventProvider, and the same rule applies when this list changes.
		/// </summary>
		event _IVUAppObjectEvents_FireDownloadStartEventHandler FireDownloadStart;
		event _IVUAppObjectEvents_FireDownloadNextEventHandler FireDownloadNext;
		event _IVUAppObjectEvents_FireDonwloadFinishEventHandler FireDonwloadFinish;
		event _IVUAppObjectEvents_FireInstallStartEventHandler FireInstallStart;
		event _IVUAppObjectEvents_FireInstallNextEventHandler FireInstallNext;
		event _IVUAppObjectEvents_FireInstallFinishEventHandler FireInstallFinish;
		event _IVUAppObjectEvents_FireInstallFinishRebootEventHandler FireInstallFinishReboot;
		event _IVUAppObjectEvents_FireInstallFinishShutdownEventHandler FireInstallFinishShutdown;
		event _IVUAppObjectEvents_FireInstallReinstallRebootEventHandler FireInstallReinstallReboot;
		event _IVUAppObjectEvents_FireInstallReinstallShutdownEventHandler FireInstallReinstallShutdown;
		event _IVUAppObjectEvents_FireDonwloadFailedEventHandler FireDonwloadFailed;
		event _IVUAppObjectEvents_FireInstallFailedEventHandler FireInstallFailed;
		event _IVUAppObjectEvents_FireInterruptEventHandler FireInterrupt;
		event _IVUAppObjectEvents_FireDownloadingEventHandler FireDownloading;
		event _IVUAppObjectEvents_FireUpdatePrepareEventHandler FireUpdatePrepare;
	}

	/// <summary>
	/// Managed events of _IVUAXObjectEvents.
	/// </summary>
	[ComEventInterface(typeof(_IVUAXObjectEvents), typeof(_IVUAXObjectEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IVUAXObjectEvents_Event
	{
		/// <summary>
		/// The first fourteen events carry the same names as in _IVUAppObjectEvents_Event, but each
		/// uses its own _IVUAXObjectEvents_ delegate type. A delegate instance made for one
		/// interface therefore cannot be added to the other, though a method group converts to
		/// either.
		/// </summary>
		event _IVUAXObjectEvents_FireDownloadStartEventHandler FireDownloadStart;
		event _IVUAXObjectEvents_FireDownloadNextEventHandler FireDownloadNext;
		event _IVUAXObjectEvents_FireDonwloadFinishEventHandler FireDonwloadFinish;
		event _IVUAXObjectEvents_FireInstallStartEventHandler FireInstallStart;
		event _IVUAXObjectEvents_FireInstallNextEventHandler FireInstallNext;
		event _IVUAXObjectEvents_FireInstallFinishEventHandler FireInstallFinish;
		event _IVUAXObjectEvents_FireInstallFinishRebootEventHandler FireInstallFinishReboot;
		event _IVUAXObjectEvents_FireInstallFinishShutdownEventHandler FireInstallFinishShutdown;
		event _IVUAXObjectEvents_FireInstallReinstallRebootEventHandler FireInstallReinstallReboot;
		event _IVUAXObjectEvents_FireInstallReinstallShutdownEventHandler FireInstallReinstallShutdown;
		event _IVUAXObjectEvents_FireDonwloadFailedEventHandler FireDonwloadFailed;
		event _IVUAXObjectEvents_FireInstallFailedEventHandler FireInstallFailed;
		event _IVUAXObjectEvents_FireInterruptEventHandler FireInterrupt;
		event _IVUAXObjectEvents_FireDownloadingEventHandler FireDownloading;
		/// <summary>
		/// FireNotifyVUAXEnd stands where _IVUAppObjectEvents_Event has FireUpdatePrepare; by name,
		/// the two lists differ only in this last event.
		/// </summary>
		event _IVUAXObjectEvents_FireNotifyVUAXEndEventHandler FireNotifyVUAXEnd;
	}

	/// <summary>
	/// Dispatch interface of the agent object's events; it declares no event of its own.
	/// </summary>
	[ComImport]
	[Guid("75610237-8FB3-40A8-914E-E7E5203D1B4B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IVUAgentObjectEvents
	{
	}

	/// <summary>
	/// Managed side of _IVUAgentObjectEvents, which has no events.
	/// </summary>
	[ComEventInterface(typeof(_IVUAgentObjectEvents), typeof(_IVUAgentObjectEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IVUAgentObjectEvents_Event
	{
	}

	/// <summary>
	/// The events of the coclass, routed by the runtime to its event provider.
	/// </summary>
	public partial class MiteVelObjectClass
	{
		/// <summary>
		/// These have the same twelve names, delegate types and order as
		/// _IMiteVelObjectEvents_Event. Extern means no accessor bodies are written here, and
		/// virtual lets a derived class override each event.
		/// </summary>
		public virtual extern event _IMiteVelObjectEvents_DownloadUpdateStartEventHandler DownloadUpdateStart;
		public virtual extern event _IMiteVelObjectEvents_DownloadProgressChangedEventHandler DownloadProgressChanged;
		public virtual extern event _IMiteVelObjectEvents_DownloadNextUpdateEventHandler DownloadNextUpdate;
		public virtual extern event _IMiteVelObjectEvents_DownloadCompleteEventHandler DownloadComplete;
		public virtual extern event _IMiteVelObjectEvents_InstallUpdateStartEventHandler InstallUpdateStart;
		public virtual extern event _IMiteVelObjectEvents_InstallNextUpdateEventHandler InstallNextUpdate;
		public virtual extern event _IMiteVelObjectEvents_InstallCompleteAfterRebootingEventHandler InstallCompleteAfterRebooting;
		public virtual extern event _IMiteVelObjectEvents_DownloadFailedEventHandler DownloadFailed;
		public virtual extern event _IMiteVelObjectEvents_ContinueInstallingAfterRebootingEventHandler ContinueInstallingAfterRebooting;
		public virtual extern event _IMiteVelObjectEvents_ContinueInstallingAfterShutdownEventHandler ContinueInstallingAfterShutdown;
		public virtual extern event _IMiteVelObjectEvents_InstallCompleteAfterShutdownEventHandler InstallCompleteAfterShutdown;
		public virtual extern event _IMiteVelObjectEvents_InstallCompleteEventHandler InstallComplete;
	}

	public partial class VUAppObjectClass
	{
		/// <summary>
		/// These are the fifteen events of _IVUAppObjectEvents_Event, declared the same way. Keep
		/// their names and delegate types in step with that interface whenever either one changes.
		/// </summary>
		public virtual extern event _IVUAppObjectEvents_FireDownloadStartEventHandler FireDownloadStart;
		public virtual extern event _IVUAppObjectEvents_FireDownloadNextEventHandler FireDownloadNext;
		public virtual extern event _IVUAppObjectEvents_FireDonwloadFinishEventHandler FireDonwloadFinish;
		public virtual extern event _IVUAppObjectEvents_FireInstallStartEventHandler FireInstallStart;
		public virtual extern event _IVUAppObjectEvents_FireInstallNextEventHandler FireInstallNext;
		public virtual extern event _IVUAppObjectEvents_FireInstallFinishEventHandler FireInstallFinish;
		public virtual extern event _IVUAppObjectEvents_FireInstallFinishRebootEventHandler FireInstallFinishReboot;
		public virtual extern event _IVUAppObjectEvents_FireInstallFinishShutdownEventHandler FireInstallFinishShutdown;
		public virtual extern event _IVUAppObjectEvents_FireInstallReinstallRebootEventHandler FireInstallReinstallReboot;
		public virtual extern event _IVUAppObjectEvents_FireInstallReinstallShutdownEventHandler FireInstallReinstallShutdown;
		public virtual extern event _IVUAppObjectEvents_FireDonwloadFailedEventHandler FireDonwloadFailed;
		public virtual extern event _IVUAppObjectEvents_FireInstallFailedEventHandler FireInstallFailed;
		public virtual extern event _IVUAppObjectEvents_FireInterruptEventHandler FireInterrupt;
		public virtual extern event _IVUAppObjectEvents_FireDownloadingEventHandler FireDownloading;
		public virtual extern event _IVUAppObjectEvents_FireUpdatePrepareEventHandler FireUpdatePrepare;
	}
}
