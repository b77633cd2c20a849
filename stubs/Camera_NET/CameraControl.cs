// Stands in for the Camera_NET webcam control (Camera_NET.CameraControl): no camera is found, so
// the control shows nothing.
using System.Windows.Forms;

namespace Camera_NET
{
    public class CameraControl : UserControl { }
}
