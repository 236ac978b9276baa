/*
 * Thumb whose constructor hooks Drag_Initialized to initialization and Resize to every DragDelta
 * step of a drag.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace System4000
{
    public partial class Drag : Thumb
    {
        GlobalViewItem globalviewitem;
        public Drag()
        {
            Initialized += new System.EventHandler(Drag_Initialized);
            DragDelta += new DragDeltaEventHandler(this.Resize);
        }
    }
}
