/*
 * Lets a slider jump to and follow the cursor while the left button is held. Each mouse move maps
 * the pointer position to a value between Minimum and Maximum and snaps it down to a tick. It also
 * captures the mouse, so dragging continues outside the slider until the button is released.
 */
using Microsoft.Xaml.Behaviors;
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace Behaviors
{
    public class SliderBehaviors : Behavior<Slider>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.MouseMove += Slider_MouseMove;
            AssociatedObject.MouseLeftButtonUp += Slider_MouseLeftButtonUp;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.MouseMove -= Slider_MouseMove;
            AssociatedObject.MouseLeftButtonUp -= Slider_MouseLeftButtonUp;

        }

        private void Slider_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                System.Windows.Point pos = e.GetPosition(this.AssociatedObject);
                double ratio = 0d;

                if (this.AssociatedObject.Orientation == System.Windows.Controls.Orientation.Horizontal)
                {
                    ratio = pos.X / this.AssociatedObject.ActualWidth; // horizontal: pos.Xが左からの位置 ※右は考慮せず。
                }
                else
                {
                    // For a vertical slider 100 high, the pointer at Y 20 gives ratio 0.8, because
                    // the top maps to Maximum.
                    ratio = 1d - (pos.Y / this.AssociatedObject.ActualHeight); // vertical: posYの値は下から値が大きくなる。上下逆になっている。
                }

                if (this.AssociatedObject.IsDirectionReversed)
                {
                    // Reversed direction mirrors the ratio, so 0.25 becomes 0.75.
                    ratio = 1d - ratio;
                }

                // The pointer can be outside the slider while captured, so the ratio is clamped.
                // Moving past either end then pins the value at that end.
                ratio = Math.Min(Math.Max(ratio, 0d), 1d); // ratioが0～1に収まるように。

                // With Minimum 10, Maximum 110 and ratio 0.4, this gives 10 + 100 × 0.4 = 50.
                double selectValue = this.AssociatedObject.Minimum + ((this.AssociatedObject.Maximum - this.AssociatedObject.Minimum) * ratio);

                // Snaps down to a tick counted from Minimum, e.g. Minimum 0 and TickFrequency 5 turn
                // 37 into 35.
                this.AssociatedObject.Value = this.AssociatedObject.Minimum + (this.AssociatedObject.TickFrequency * Math.Floor((selectValue - this.AssociatedObject.Minimum) / this.AssociatedObject.TickFrequency));

                if (this.AssociatedObject.IsMouseCaptured == false)
                {
                    // Capture keeps MouseMove arriving after the pointer leaves the slider's
                    // bounds.
                    this.AssociatedObject.CaptureMouse();
                }

            }

        }
        private void Slider_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Ends the drag started in MouseMove. Later moves without the left button pressed
            // change nothing.
            this.AssociatedObject.ReleaseMouseCapture();
        }

    }
}
