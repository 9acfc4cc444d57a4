/*
 * Makes a popup close on an outside click and blocks the main window while it is open. StaysOpen
 * is forced off, Opened turns off hit testing on MainWindow.window, and Closed turns it back on.
 */
using DesignDollLauncher;
using Microsoft.Xaml.Behaviors;
using System.Windows.Controls.Primitives;

namespace Behaviors
{
    public class PopupOutsideClickBehaviors : Behavior<Popup>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            // With StaysOpen false, a click outside the popup closes it, which raises Closed and
            // re-enables the window.
            AssociatedObject.StaysOpen = false;
            AssociatedObject.Opened += AssociatedObject_Opened;
            AssociatedObject.Closed += AssociatedObject_Closed;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.Opened -= AssociatedObject_Opened;
            AssociatedObject.Closed -= AssociatedObject_Closed;
            // Detached while open, Closed no longer comes here, so the main window is enabled now.
            if (AssociatedObject.IsOpen)
            {
                MainWindow.window.IsHitTestVisible = true;
            }
        }

        private void AssociatedObject_Opened(object sender, System.EventArgs e)
        {
            // Blocking the window keeps that outside click from also acting on controls beneath
            // it.
            MainWindow.window.IsHitTestVisible = false;
        }
        private void AssociatedObject_Closed(object sender, System.EventArgs e)
        {
            MainWindow.window.IsHitTestVisible = true;
         }
    }
}
