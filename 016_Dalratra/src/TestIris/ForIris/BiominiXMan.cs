/*
 * Wraps an iris camera control object: each public method forwards one native call and turns a
 * nonzero result code into an exception, while the private callbacks pack device data into a
 * CamMessage and raise the matching public event. Open fills the serial number and sets the opened
 * flag that Close checks, and a failed SetMode clears that serial number and closes the device
 * before throwing.
 */
using System;

namespace TestIris.ForIris
{
    /// <summary>
    /// Shared payload for every event: each callback fills only the fields for its own event, so
    /// the rest keep their defaults of null for objects and text and zero for the numeric and enum
    /// fields.
    /// </summary>
    internal class CamMessage : EventArgs
    {
        public int Distance;
        public object FaceImage;
        public object LeftIrisImage;
        public object LiveImage;
        public string Message;
        public CamRange Range;
        public object RightIrisImage;
        public object SceneImage;
        public CamStatus Status;
        public int Velocity;
    }
    internal class IAiCamTD100
    {
        private LGIAiCamTD100ControlLib.IAiCamTD100ControlClass _iCam;
        /// <summary>
        /// Filled through the out argument of the native Open and reset to an empty string when
        /// SetMode fails.
        /// </summary>
        private string _serialNumber;
        /// <summary>
        /// Makes a second Open throw and turns Close into a no-op when nothing is open.
        /// </summary>
        private bool _Opened;
        public string SerialNumber => _serialNumber;
        public int Volume
        {
            get
            {
                int pnVol;
                // The native call returns 0 on success and gives the volume back through the out
                // parameter.
                var result = _iCam.GetSoundVolume(out pnVol);
                if (result != 0)
                    throw new Exception("MEYER.SupremaBiomini.Biomini_Error_Volume");

                return pnVol;
            }
            set
            {
                // Unlike the getter, this discards the native result code, so no exception is
                // thrown here.
                _iCam.SetSoundVolume(value);
            }
        }
        public int Language
        {
            get
            {
                int iLanguage;
                var result = _iCam.GetLanguage(out iLanguage);
                if (result != 0)
                    throw new Exception("MEYER.SupremaBiomini.Biomini_Error_LanguageGet");

                // Values of 256 or more are reported as 0; for example a raw 300 returns 0 while
                // 12 returns 12.
                return (iLanguage < 256) ? iLanguage : 0;
            }
            set
            {
                // Negative values are dropped without calling the device or throwing.
                if (value >= 0)
                    _iCam.SetLanguage(value);
            }
        }
        public event EventHandler OnGetSceneImage;
        public event EventHandler OnGetFaceImage;
        public event EventHandler OnGetLiveImage;
        public event EventHandler OnGetIrisImage;
        public event EventHandler OnGetIrisImageInfo;
        public event EventHandler OnGetStatus;
        public event EventHandler OnGetError;

        /// <summary>
        /// Biomini 컨트롤을 초기화한다.
        /// </summary>
        public void Open()
        {
            if (this._Opened)
                throw new Exception("MEYER.SupremaBiomini.Biomini_DeviceAlreadyOpened");

            // The first attempt; a return of 0 skips the retry block with check still 0, so the
            // device counts as opened.
            var nr = _iCam.Open(out _serialNumber);

            int check = 0;
            if (nr != 0)
            {
                // On failure the open is retried: one call here plus up to four in the loop, so at
                // most six attempts in total, stopping at the first that returns 0.
                check = _iCam.Open(out _serialNumber);
                for (int i = 0; i < 4; i++)
                {
                    if (check == 0)
                        break;

                    check = _iCam.Open(out _serialNumber);
                }
            }
            if (check != 0)
            {
                // The message is the last nonzero result code as text, for example "5" if the
                // final attempt returned 5.
                throw new Exception(check.ToString());
            }

            // Set only after success, so a failed Open leaves the flag false and Open can be
            // called again.
            _Opened = true;
        }

        /// <summary>
        /// Each callback builds a fresh CamMessage, fills the fields for its event and raises that
        /// event only when it has a subscriber, with this wrapper as sender.
        /// </summary>
        private void iCam_OnGetSceneImage(object bmpImage)
        {
            var msg = new CamMessage();

            msg.SceneImage = bmpImage;

            OnGetSceneImage?.Invoke(this, msg);
        }

        private void iCam_OnGetFaceImage(object bmpImage)
        {
            var msg = new CamMessage();

            msg.FaceImage = bmpImage;

            OnGetFaceImage?.Invoke(this, msg);
        }

        /// <summary>
        /// Right and left images travel together in one message rather than as two events.
        /// </summary>
        private void iCam_OnGetIrisImage(object rightRawImage, object leftRawImage)
        {
            var msg = new CamMessage();

            msg.RightIrisImage = rightRawImage;
            msg.LeftIrisImage = leftRawImage;

            OnGetIrisImage?.Invoke(this, msg);
        }
        private void iCam_OnGetLiveImage(object bmpImage, int range, int distance)
        {
            var msg = new CamMessage();

            msg.LiveImage = bmpImage;
            // The raw integer is cast to CamRange unchecked; a number with no named member still
            // yields an enum holding that number.
            msg.Range = (CamRange)range;
            msg.Distance = distance;

            OnGetLiveImage?.Invoke(this, msg);
        }

        /// <summary>
        /// The fourth argument is not copied into the message.
        /// </summary>
        private void _iCam_OnGetLiveIrisInfo(int lDistance, int lRange, int lVelocity, int lNone)
        {
            var msg = new CamMessage();
            msg.Distance = lDistance;
            msg.Range = (CamRange)lRange;
            msg.Velocity = lVelocity;

            OnGetIrisImageInfo?.Invoke(this, msg);
        }

        private void iCam_OnGetStatus(int status, int param)
        {
            var msg = new CamMessage();
            msg.Status = (CamStatus)status;
            msg.Distance = param; //거리일때만 사용된다.

            OnGetStatus?.Invoke(this, msg);
        }

        #region OCX Function Wrapping
        public void Close()
        {
            // Returns early when not opened, so a second Close does not reach the native control.
            if (!_Opened) return;
            _iCam.Close();
            // Cleared only after the native close call, so Open can run again afterwards.
            _Opened = false;
        }

        public void CaptureImage()
        {
            var result = _iCam.PressButton();
            if (result != 0)
                throw new Exception("MEYER.SupremaBiomini.Biomini_Error_CaptureImage");
        }

        public void PlaySound(int index)
        {
            var result = _iCam.PlayMessage(index);
            if (result != 0)
                throw new Exception("MEYER.SupremaBiomini.Biomini_Error_PlaySound");
        }

        /// <summary>
        /// 인식 모드를 시작한다.
        /// </summary>
        public void SetMode(CamMode mode)
        {
            // The CamMode value is passed to the control as its underlying integer.
            var result = _iCam.StartCapture((int)mode);

            if (result != 0)
            {
                // On a failed mode start the serial is cleared and the device closed before
                // throwing, so the next use has to start again from Open.
                _serialNumber = "";
                Close();
                throw new Exception("MEYER.SupremaBiomini.Biomini_Error_SetMode");
            }
        }

        public void SetLED(CamLed type)
        {
            var result = _iCam.SetLED((int)type);
            if (result != 0)
                throw new Exception("MEYER.SupremaBiomini.Biomini_Error_SetLed");
        }

        public void Sleep()
        {
            var result = _iCam.Sleep();
            if (result != 0)
                throw new Exception("MEYER.SupremaBiomini.Biomini_Error_Sleep");
        }

        public void Wakeup()
        {
            var result = _iCam.Wakeup();
            if (result != 0)
                throw new Exception("MEYER.SupremaBiomini.Biomini_Error_Wakeup");
        }

        public void SetLive(int type)
        {
            var result = _iCam.SetLive(type);
            if (result != 0)
                throw new Exception("MEYER.SupremaBiomini.Biomini_Error_SetLed");
        }

        public void SetLCDFaceGuideBounds(int inBoxX, int inBoxY, int outBoxX, int outBoxY)
        {
            var result = _iCam.SetLCDFaceGuideBounds(inBoxX, inBoxY, outBoxX, outBoxY);
            if (result != 0)
                throw new Exception("MEYER.SupremaBiomini.Biomini_Error_SetLcdFaceGuidePos");
        }

        public void ShowLCDFaceGuide(int display)
        {
            var result = _iCam.ShowLCDFaceGuide(display);
            if (result != 0)
                throw new Exception("MEYER.SupremaBiomini.Biomini_Error_ShowLcdFaceGuide");
        }

        public void SetLCDFaceGuidePos(int lPositionX, int lPositionY)
        {
            var result = _iCam.SetLCDFaceGuidePos(lPositionX, lPositionY);
            if (result != 0)
                throw new Exception("MEYER.SupremaBiomini.Biomini_Error_SetLcdFaceGuidePos");
        }

        public void SetFocusPosition(int lOperatingMode, int focusValue)
        {
            var result = _iCam.SetFocusPosition(lOperatingMode, focusValue);
            if (result != 0)
                throw new Exception("MEYER.SupremaBiomini.Biomini_Error_SetFocus");
        }
        public void GetFocusPosition(out int focusValue)
        {
            var result = _iCam.GetFocusPosition(out focusValue);
            if (result != 0)
                throw new Exception("MEYER.SupremaBiomini.Biomini_Error_GetFocus");
        }

        public void GetSavedLanguages(out int number, out byte[] languageIDs)
        {
            object languages;
            var result = _iCam.GetSavedLanguages(out number, out languages);
            if (result != 0)
                throw new Exception("MEYER.SupremaBiomini.Biomini_Error_GetSavedLanguages");

            // The out object is cast to byte[]; any other type makes the cast throw
            // InvalidCastException, while a null stays null.
            languageIDs = (byte[])languages;
        }

        public void GetVersion(int iType, out string version)
        {
            int result = _iCam.GetVersion(iType, out version);
            if (result != 0)
                throw new Exception("MEYER.SupremaBiomini.Biomini_Error_GetVersion");
        }
        public void GetSDKInfo(int iType, out string version)
        {
            // Calls the same native GetVersion as the GetVersion method above, with the given
            // type.
            int result = _iCam.GetVersion(iType, out version);
            if (result != 0)
                throw new Exception("MEYER.SupremaBiomini.Biomini_Error_GetVersion");
        }
        #endregion

    }
}
