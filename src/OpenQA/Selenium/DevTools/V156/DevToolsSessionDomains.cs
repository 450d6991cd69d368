/*
 * Gives typed, read-only access to one adapter per DevTools domain for the V156 protocol package.
 * Each property forwards to the Value of its matching m_ field and adds no checks, caching or side
 * effects of its own. Whatever creation, reuse or failure behavior a domain has therefore comes
 * from that field's Value. The class is partial and extends the version-neutral
 * DevToolsSessionDomains, so code holding this type sees the V156 adapters.
 */
namespace OpenQA.Selenium.DevTools.V156
{
    using System;
    public partial class DevToolsSessionDomains : OpenQA.Selenium.DevTools.DevToolsSessionDomains
    {
        /// <summary>
        /// Adapter types are spelled out with full namespaces because inside
        /// OpenQA.Selenium.DevTools.V156 a bare name such as Fetch could bind to the sibling
        /// namespace V156.Fetch, and inside this class it binds to the property of the same name.
        /// </summary>
        public OpenQA.Selenium.DevTools.V156.Fetch.FetchAdapter Fetch
        {
            get
            {
                // The getter returns the field's Value unchanged and does no null check, so a null
                // or throwing Value reaches the caller as is.
                return m_Fetch.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.FileSystem.FileSystemAdapter FileSystem
        {
            get
            {
                return m_FileSystem.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.FindInPage.FindInPageAdapter FindInPage
        {
            get
            {
                return m_FindInPage.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.HeadlessExperimental.HeadlessExperimentalAdapter HeadlessExperimental
        {
            get
            {
                return m_HeadlessExperimental.Value;
            }
        }
        /// <summary>
        /// Inside this class, the simple name IO binds to this property before any namespace of
        /// that name, so other members must write a full namespace to reach one.
        /// </summary>
        public OpenQA.Selenium.DevTools.V156.IO.IOAdapter IO
        {
            get
            {
                return m_IO.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.IndexedDB.IndexedDBAdapter IndexedDB
        {
            get
            {
                return m_IndexedDB.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.Input.InputAdapter Input
        {
            get
            {
                return m_Input.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.Inspector.InspectorAdapter Inspector
        {
            get
            {
                return m_Inspector.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.LayerTree.LayerTreeAdapter LayerTree
        {
            get
            {
                return m_LayerTree.Value;
            }
        }
        /// <summary>
        /// There is no setter here or on any sibling property, so callers can read an adapter but
        /// cannot swap in another one through this type.
        /// </summary>
        public OpenQA.Selenium.DevTools.V156.Log.LogAdapter Log
        {
            get
            {
                return m_Log.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.Media.MediaAdapter Media
        {
            get
            {
                return m_Media.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.Memory.MemoryAdapter Memory
        {
            get
            {
                return m_Memory.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.Network.NetworkAdapter Network
        {
            get
            {
                return m_Network.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.Overlay.OverlayAdapter Overlay
        {
            get
            {
                return m_Overlay.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.PWA.PWAAdapter PWA
        {
            get
            {
                return m_PWA.Value;
            }
        }
        /// <summary>
        /// Page follows the same pattern: one property, one m_ field, one adapter type from the
        /// V156 namespace of the same name.
        /// </summary>
        public OpenQA.Selenium.DevTools.V156.Page.PageAdapter Page
        {
            get
            {
                return m_Page.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.Performance.PerformanceAdapter Performance
        {
            get
            {
                return m_Performance.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.PerformanceTimeline.PerformanceTimelineAdapter PerformanceTimeline
        {
            get
            {
                return m_PerformanceTimeline.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.Preload.PreloadAdapter Preload
        {
            get
            {
                return m_Preload.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.Security.SecurityAdapter Security
        {
            get
            {
                return m_Security.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.ServiceWorker.ServiceWorkerAdapter ServiceWorker
        {
            get
            {
                return m_ServiceWorker.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.SmartCardEmulation.SmartCardEmulationAdapter SmartCardEmulation
        {
            get
            {
                return m_SmartCardEmulation.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.Storage.StorageAdapter Storage
        {
            get
            {
                return m_Storage.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.SystemInfo.SystemInfoAdapter SystemInfo
        {
            get
            {
                return m_SystemInfo.Value;
            }
        }
        /// <summary>
        /// Target names an adapter, not a session target object, so callers must go through this
        /// adapter's own members for any target work.
        /// </summary>
        public OpenQA.Selenium.DevTools.V156.Target.TargetAdapter Target
        {
            get
            {
                return m_Target.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.Tethering.TetheringAdapter Tethering
        {
            get
            {
                return m_Tethering.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.Tracing.TracingAdapter Tracing
        {
            get
            {
                return m_Tracing.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.WebAudio.WebAudioAdapter WebAudio
        {
            get
            {
                return m_WebAudio.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.WebAuthn.WebAuthnAdapter WebAuthn
        {
            get
            {
                return m_WebAuthn.Value;
            }
        }
        /// <summary>
        /// Adding a domain means adding a property in this shape together with a matching m_ field
        /// whose Value yields the adapter type named here.
        /// </summary>
        public OpenQA.Selenium.DevTools.V156.WebMCP.WebMCPAdapter WebMCP
        {
            get
            {
                return m_WebMCP.Value;
            }
        }
        /// <summary>
        /// Within this class, the simple name Console binds to this property rather than
        /// System.Console, even though System is imported, so console output from here needs
        /// System.Console written out.
        /// </summary>
        public OpenQA.Selenium.DevTools.V156.Console.ConsoleAdapter Console
        {
            get
            {
                return m_Console.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.Debugger.DebuggerAdapter Debugger
        {
            get
            {
                return m_Debugger.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.HeapProfiler.HeapProfilerAdapter HeapProfiler
        {
            get
            {
                return m_HeapProfiler.Value;
            }
        }
        public OpenQA.Selenium.DevTools.V156.Profiler.ProfilerAdapter Profiler
        {
            get
            {
                return m_Profiler.Value;
            }
        }
        /// <summary>
        /// Runtime likewise hides the System.Runtime namespace for simple names used inside this
        /// class.
        /// </summary>
        public OpenQA.Selenium.DevTools.V156.Runtime.RuntimeAdapter Runtime
        {
            get
            {
                return m_Runtime.Value;
            }
        }
        /// <summary>
        /// Schema is the last property. The order of the properties has no effect on behavior,
        /// because each getter reads only its own field.
        /// </summary>
        public OpenQA.Selenium.DevTools.V156.Schema.SchemaAdapter Schema
        {
            get
            {
                return m_Schema.Value;
            }
        }
    }
}
