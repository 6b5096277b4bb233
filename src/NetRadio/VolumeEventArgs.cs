/*
 * Event data holding one settable integer, Delta, for event handlers.
 */
using System;

namespace NetRadio
{
    public class VolumeEventArgs : EventArgs
    {
        public int Delta { get; set; }
    }
}
