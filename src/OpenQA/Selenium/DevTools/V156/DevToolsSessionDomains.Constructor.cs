namespace OpenQA.Selenium.DevTools.V156
{
    using System;
    /// <summary>
    /// The domains of DevTools protocol 156 for one session: each adapter is built from that
    /// session the first time its getter is read, once, and kept.
    /// </summary>
    public partial class DevToolsSessionDomains
    {
        /// <summary>
        /// Each Lazy uses the default thread-safe mode. When several threads read a getter for the
        /// first time at once, only one adapter is built and all of them receive it.
        /// </summary>
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Fetch.FetchAdapter> m_Fetch;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.FileSystem.FileSystemAdapter> m_FileSystem;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.FindInPage.FindInPageAdapter> m_FindInPage;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.HeadlessExperimental.HeadlessExperimentalAdapter> m_HeadlessExperimental;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.IO.IOAdapter> m_IO;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.IndexedDB.IndexedDBAdapter> m_IndexedDB;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Input.InputAdapter> m_Input;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Inspector.InspectorAdapter> m_Inspector;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.LayerTree.LayerTreeAdapter> m_LayerTree;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Log.LogAdapter> m_Log;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Media.MediaAdapter> m_Media;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Memory.MemoryAdapter> m_Memory;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Network.NetworkAdapter> m_Network;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Overlay.OverlayAdapter> m_Overlay;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.PWA.PWAAdapter> m_PWA;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Page.PageAdapter> m_Page;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Performance.PerformanceAdapter> m_Performance;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.PerformanceTimeline.PerformanceTimelineAdapter> m_PerformanceTimeline;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Preload.PreloadAdapter> m_Preload;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Security.SecurityAdapter> m_Security;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.ServiceWorker.ServiceWorkerAdapter> m_ServiceWorker;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.SmartCardEmulation.SmartCardEmulationAdapter> m_SmartCardEmulation;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Storage.StorageAdapter> m_Storage;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.SystemInfo.SystemInfoAdapter> m_SystemInfo;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Target.TargetAdapter> m_Target;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Tethering.TetheringAdapter> m_Tethering;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Tracing.TracingAdapter> m_Tracing;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.WebAudio.WebAudioAdapter> m_WebAudio;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.WebAuthn.WebAuthnAdapter> m_WebAuthn;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.WebMCP.WebMCPAdapter> m_WebMCP;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Console.ConsoleAdapter> m_Console;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Debugger.DebuggerAdapter> m_Debugger;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.HeapProfiler.HeapProfilerAdapter> m_HeapProfiler;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Profiler.ProfilerAdapter> m_Profiler;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Runtime.RuntimeAdapter> m_Runtime;
        private readonly Lazy<OpenQA.Selenium.DevTools.V156.Schema.SchemaAdapter> m_Schema;

        /// <summary>
        /// Initializes a new instance of the <see cref="DevToolsSessionDomains"/> class for <paramref name="session"/>.
        /// </summary>
        public DevToolsSessionDomains(DevToolsSession session)
        {
            // The lambdas capture session, so every adapter, whenever it is built, is bound to the
            // session given here. Constructing this object builds no adapter, and session is not
            // checked for null here. If an adapter constructor throws, the Lazy keeps that
            // exception and rethrows it on every later read; the factory is not retried.
            m_Fetch = new Lazy<OpenQA.Selenium.DevTools.V156.Fetch.FetchAdapter>(() => new OpenQA.Selenium.DevTools.V156.Fetch.FetchAdapter(session));
            m_FileSystem = new Lazy<OpenQA.Selenium.DevTools.V156.FileSystem.FileSystemAdapter>(() => new OpenQA.Selenium.DevTools.V156.FileSystem.FileSystemAdapter(session));
            m_FindInPage = new Lazy<OpenQA.Selenium.DevTools.V156.FindInPage.FindInPageAdapter>(() => new OpenQA.Selenium.DevTools.V156.FindInPage.FindInPageAdapter(session));
            m_HeadlessExperimental = new Lazy<OpenQA.Selenium.DevTools.V156.HeadlessExperimental.HeadlessExperimentalAdapter>(() => new OpenQA.Selenium.DevTools.V156.HeadlessExperimental.HeadlessExperimentalAdapter(session));
            m_IO = new Lazy<OpenQA.Selenium.DevTools.V156.IO.IOAdapter>(() => new OpenQA.Selenium.DevTools.V156.IO.IOAdapter(session));
            m_IndexedDB = new Lazy<OpenQA.Selenium.DevTools.V156.IndexedDB.IndexedDBAdapter>(() => new OpenQA.Selenium.DevTools.V156.IndexedDB.IndexedDBAdapter(session));
            m_Input = new Lazy<OpenQA.Selenium.DevTools.V156.Input.InputAdapter>(() => new OpenQA.Selenium.DevTools.V156.Input.InputAdapter(session));
            m_Inspector = new Lazy<OpenQA.Selenium.DevTools.V156.Inspector.InspectorAdapter>(() => new OpenQA.Selenium.DevTools.V156.Inspector.InspectorAdapter(session));
            m_LayerTree = new Lazy<OpenQA.Selenium.DevTools.V156.LayerTree.LayerTreeAdapter>(() => new OpenQA.Selenium.DevTools.V156.LayerTree.LayerTreeAdapter(session));
            m_Log = new Lazy<OpenQA.Selenium.DevTools.V156.Log.LogAdapter>(() => new OpenQA.Selenium.DevTools.V156.Log.LogAdapter(session));
            m_Media = new Lazy<OpenQA.Selenium.DevTools.V156.Media.MediaAdapter>(() => new OpenQA.Selenium.DevTools.V156.Media.MediaAdapter(session));
            m_Memory = new Lazy<OpenQA.Selenium.DevTools.V156.Memory.MemoryAdapter>(() => new OpenQA.Selenium.DevTools.V156.Memory.MemoryAdapter(session));
            m_Network = new Lazy<OpenQA.Selenium.DevTools.V156.Network.NetworkAdapter>(() => new OpenQA.Selenium.DevTools.V156.Network.NetworkAdapter(session));
            m_Overlay = new Lazy<OpenQA.Selenium.DevTools.V156.Overlay.OverlayAdapter>(() => new OpenQA.Selenium.DevTools.V156.Overlay.OverlayAdapter(session));
            m_PWA = new Lazy<OpenQA.Selenium.DevTools.V156.PWA.PWAAdapter>(() => new OpenQA.Selenium.DevTools.V156.PWA.PWAAdapter(session));
            m_Page = new Lazy<OpenQA.Selenium.DevTools.V156.Page.PageAdapter>(() => new OpenQA.Selenium.DevTools.V156.Page.PageAdapter(session));
            m_Performance = new Lazy<OpenQA.Selenium.DevTools.V156.Performance.PerformanceAdapter>(() => new OpenQA.Selenium.DevTools.V156.Performance.PerformanceAdapter(session));
            m_PerformanceTimeline = new Lazy<OpenQA.Selenium.DevTools.V156.PerformanceTimeline.PerformanceTimelineAdapter>(() => new OpenQA.Selenium.DevTools.V156.PerformanceTimeline.PerformanceTimelineAdapter(session));
            m_Preload = new Lazy<OpenQA.Selenium.DevTools.V156.Preload.PreloadAdapter>(() => new OpenQA.Selenium.DevTools.V156.Preload.PreloadAdapter(session));
            m_Security = new Lazy<OpenQA.Selenium.DevTools.V156.Security.SecurityAdapter>(() => new OpenQA.Selenium.DevTools.V156.Security.SecurityAdapter(session));
            m_ServiceWorker = new Lazy<OpenQA.Selenium.DevTools.V156.ServiceWorker.ServiceWorkerAdapter>(() => new OpenQA.Selenium.DevTools.V156.ServiceWorker.ServiceWorkerAdapter(session));
            m_SmartCardEmulation = new Lazy<OpenQA.Selenium.DevTools.V156.SmartCardEmulation.SmartCardEmulationAdapter>(() => new OpenQA.Selenium.DevTools.V156.SmartCardEmulation.SmartCardEmulationAdapter(session));
            m_Storage = new Lazy<OpenQA.Selenium.DevTools.V156.Storage.StorageAdapter>(() => new OpenQA.Selenium.DevTools.V156.Storage.StorageAdapter(session));
            m_SystemInfo = new Lazy<OpenQA.Selenium.DevTools.V156.SystemInfo.SystemInfoAdapter>(() => new OpenQA.Selenium.DevTools.V156.SystemInfo.SystemInfoAdapter(session));
            m_Target = new Lazy<OpenQA.Selenium.DevTools.V156.Target.TargetAdapter>(() => new OpenQA.Selenium.DevTools.V156.Target.TargetAdapter(session));
            m_Tethering = new Lazy<OpenQA.Selenium.DevTools.V156.Tethering.TetheringAdapter>(() => new OpenQA.Selenium.DevTools.V156.Tethering.TetheringAdapter(session));
            m_Tracing = new Lazy<OpenQA.Selenium.DevTools.V156.Tracing.TracingAdapter>(() => new OpenQA.Selenium.DevTools.V156.Tracing.TracingAdapter(session));
            m_WebAudio = new Lazy<OpenQA.Selenium.DevTools.V156.WebAudio.WebAudioAdapter>(() => new OpenQA.Selenium.DevTools.V156.WebAudio.WebAudioAdapter(session));
            m_WebAuthn = new Lazy<OpenQA.Selenium.DevTools.V156.WebAuthn.WebAuthnAdapter>(() => new OpenQA.Selenium.DevTools.V156.WebAuthn.WebAuthnAdapter(session));
            m_WebMCP = new Lazy<OpenQA.Selenium.DevTools.V156.WebMCP.WebMCPAdapter>(() => new OpenQA.Selenium.DevTools.V156.WebMCP.WebMCPAdapter(session));
            m_Console = new Lazy<OpenQA.Selenium.DevTools.V156.Console.ConsoleAdapter>(() => new OpenQA.Selenium.DevTools.V156.Console.ConsoleAdapter(session));
            m_Debugger = new Lazy<OpenQA.Selenium.DevTools.V156.Debugger.DebuggerAdapter>(() => new OpenQA.Selenium.DevTools.V156.Debugger.DebuggerAdapter(session));
            m_HeapProfiler = new Lazy<OpenQA.Selenium.DevTools.V156.HeapProfiler.HeapProfilerAdapter>(() => new OpenQA.Selenium.DevTools.V156.HeapProfiler.HeapProfilerAdapter(session));
            m_Profiler = new Lazy<OpenQA.Selenium.DevTools.V156.Profiler.ProfilerAdapter>(() => new OpenQA.Selenium.DevTools.V156.Profiler.ProfilerAdapter(session));
            m_Runtime = new Lazy<OpenQA.Selenium.DevTools.V156.Runtime.RuntimeAdapter>(() => new OpenQA.Selenium.DevTools.V156.Runtime.RuntimeAdapter(session));
            m_Schema = new Lazy<OpenQA.Selenium.DevTools.V156.Schema.SchemaAdapter>(() => new OpenQA.Selenium.DevTools.V156.Schema.SchemaAdapter(session));
        }
    }
}
