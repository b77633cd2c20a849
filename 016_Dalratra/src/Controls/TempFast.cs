/*
 * FastReport preview control subclass that adds nothing to its base class.
 */
using FastReport.Preview;

namespace Dalratra.Controls
{
    public class TempFast : PreviewControl
    {
    }
}
