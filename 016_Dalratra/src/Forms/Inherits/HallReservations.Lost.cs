/*
 * Declares delegate fields that start as empty anonymous delegates, so invoking one before it is
 * reassigned does nothing instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dalratra.Forms.Inherits
{
    partial class HallReservations
    {
        EventHandler fc = delegate { };
        EventHandler ff = delegate { };
        CancelEventHandler fh = delegate { };
        EventHandler fi = delegate { };
        EventHandler ReSetAll = delegate { };
        EventHandler SetZoom = delegate { };
        MethodInvoker RunThread = delegate { };
    }
}
