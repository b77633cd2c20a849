// Stands in for the ZKFinger fingerprint-reader ActiveX (AxZKFPEngXControl.AxZKFPEngX): a plain
// control whose engine finds no reader, so InitEngine fails, no event is raised and no template
// is matched.
using System.Windows.Forms;

namespace AxZKFPEngXControl
{
    public class IZKFPEngXEvents_OnCaptureEvent { }
    public class IZKFPEngXEvents_OnEnrollEvent { }
    public class IZKFPEngXEvents_OnFeatureInfoEvent { }
    public class IZKFPEngXEvents_OnImageReceivedEvent { }

    public delegate void IZKFPEngXEvents_OnCaptureEventHandler(object sender, IZKFPEngXEvents_OnCaptureEvent e);
    public delegate void IZKFPEngXEvents_OnEnrollEventHandler(object sender, IZKFPEngXEvents_OnEnrollEvent e);
    public delegate void IZKFPEngXEvents_OnFeatureInfoEventHandler(object sender, IZKFPEngXEvents_OnFeatureInfoEvent e);
    public delegate void IZKFPEngXEvents_OnImageReceivedEventHandler(object sender, IZKFPEngXEvents_OnImageReceivedEvent e);

    public class AxZKFPEngX : Control
    {
        /// <summary>The engine's code for "no fingerprint reader connected".</summary>
        public const int NoSensor = 2;

        public event IZKFPEngXEvents_OnCaptureEventHandler OnCapture;
        public event IZKFPEngXEvents_OnEnrollEventHandler OnEnroll;
        public event IZKFPEngXEvents_OnFeatureInfoEventHandler OnFeatureInfo;
        public event IZKFPEngXEvents_OnImageReceivedEventHandler OnImageReceived;

        public AxHost.State OcxState { get; set; }

        public int InitEngine() { return NoSensor; }

        public int CreateFPCacheDB() { return 0; }

        public int AddRegTemplateToFPCacheDB(int fpcHandle, int fpid, object template) { return 0; }

        /// <summary>Returns -1: no template is found in the cache.</summary>
        public int IdentificationInFPCacheDB(int fpcHandle, object template, ref int score, ref int processedFpNumber)
        {
            return -1;
        }

        public object GetTemplate() { return null; }

        public bool SaveJPG(string fileName) { return false; }
    }
}
