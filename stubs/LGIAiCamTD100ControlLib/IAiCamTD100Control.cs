// Stands in for the iris camera ActiveX (LGIAiCamTD100ControlLib.IAiCamTD100ControlClass): no
// camera is connected, so every call answers with the "not connected" code and gives no data.
namespace LGIAiCamTD100ControlLib
{
    public class IAiCamTD100ControlClass
    {
        /// <summary>The result code of every call: no camera is connected.</summary>
        public const int NotConnected = -1;

        public int Open(out string serialNumber) { serialNumber = ""; return NotConnected; }
        public int Close() { return NotConnected; }
        public int GetVersion(int type, out string version) { version = ""; return NotConnected; }
        public int GetSoundVolume(out int volume) { volume = 0; return NotConnected; }
        public int SetSoundVolume(int volume) { return NotConnected; }
        public int GetLanguage(out int language) { language = 0; return NotConnected; }
        public int SetLanguage(int language) { return NotConnected; }
        public int GetSavedLanguages(out int number, out object languages) { number = 0; languages = null; return NotConnected; }
        public int PressButton() { return NotConnected; }
        public int PlayMessage(int index) { return NotConnected; }
        public int StartCapture(int mode) { return NotConnected; }
        public int SetLED(int type) { return NotConnected; }
        public int Sleep() { return NotConnected; }
        public int Wakeup() { return NotConnected; }
        public int SetLive(int type) { return NotConnected; }
        public int SetLCDFaceGuideBounds(int inBoxX, int inBoxY, int outBoxX, int outBoxY) { return NotConnected; }
        public int ShowLCDFaceGuide(int display) { return NotConnected; }
        public int SetLCDFaceGuidePos(int x, int y) { return NotConnected; }
        public int SetFocusPosition(int operatingMode, int focusValue) { return NotConnected; }
        public int GetFocusPosition(out int focusValue) { focusValue = 0; return NotConnected; }
    }
}
