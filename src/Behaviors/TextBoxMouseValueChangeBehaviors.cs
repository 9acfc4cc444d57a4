/*
 * Turns a numeric text box into a mouse-driven spinner. The wheel adds WheelUnit per notch, and a
 * left-button drag shifts the value from its starting point by DragUnit per step. Text is parsed
 * after removing "%", and the rewritten text has no "%". Press stores the start point and value
 * and captures the mouse, move recomputes from those, and release clears them. If the pointer ends
 * outside the box, release also moves focus to the main window's DummyFocus. Each handler acts
 * only when the associated object is a TextBox.
 */
using DesignDollLauncher;
using Microsoft.Xaml.Behaviors;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Behaviors
{
	public class TextBoxMouseValueChangeBehaviors : Behavior<TextBoxBase>
	{
		public static readonly DependencyProperty WheelUnitProperty =
			DependencyProperty.RegisterAttached("WheelUnit", typeof(double), typeof(TextBoxMouseValueChangeBehaviors), new UIPropertyMetadata(1.0));
		public double WheelUnit
		{
			get { return (double)GetValue(WheelUnitProperty); }
			set { SetValue(WheelUnitProperty, value); }
		}

		public static readonly DependencyProperty DragUnitProperty =
			DependencyProperty.RegisterAttached("DragUnit", typeof(double), typeof(TextBoxMouseValueChangeBehaviors), new UIPropertyMetadata(1.0));
		public double DragUnit
		{
			get { return (double)GetValue(DragUnitProperty); }
			set { SetValue(DragUnitProperty, value); }
		}


		private Point _dragPos;
		private double? _dragStartValue;

		protected override void OnAttached()
		{
			base.OnAttached();
			AssociatedObject.MouseWheel += AssociatedObject_MouseWheel;
			AssociatedObject.PreviewMouseLeftButtonDown += AssociatedObject_PreviewMouseLeftButtonDown;
			AssociatedObject.PreviewMouseLeftButtonUp += AssociatedObject_PreviewMouseLeftButtonUp;
			AssociatedObject.PreviewMouseMove += AssociatedObject_PreviewMouseMove;
		}
		protected override void OnDetaching()
		{
			base.OnDetaching();
			AssociatedObject.MouseWheel -= AssociatedObject_MouseWheel;
			AssociatedObject.PreviewMouseLeftButtonDown -= AssociatedObject_PreviewMouseLeftButtonDown;
			AssociatedObject.PreviewMouseLeftButtonUp -= AssociatedObject_PreviewMouseLeftButtonUp;
			AssociatedObject.PreviewMouseMove -= AssociatedObject_PreviewMouseMove;
		}

		private void AssociatedObject_MouseWheel(object sender, MouseWheelEventArgs e)
		{
			if (!(AssociatedObject is TextBox textBox))
			{
				return;
			}

			if (double.TryParse(textBox.Text.Replace("%", ""), out var value))
			{
				// One notch is Mouse.MouseWheelDeltaForOneLine, which is 120, so Delta 240 with
				// WheelUnit 0.5 adds 1. Negative deltas subtract.
				textBox.Text = (value + ((e.Delta / (float)Mouse.MouseWheelDeltaForOneLine) * WheelUnit)).ToString();
			}
		}

		private void AssociatedObject_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			if (!(AssociatedObject is TextBox textBox))
			{
				return;
			}

			_dragPos = e.GetPosition(textBox);
			// Text that does not parse leaves the start value null, which makes the move handler
			// ignore the whole drag.
			if (double.TryParse(textBox.Text.Replace("%", ""), out var result))
			{
				_dragStartValue = result;
			}
			else
			{
				_dragStartValue = null;
			}
			textBox.CaptureMouse();
		}

		private void AssociatedObject_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (!(AssociatedObject is TextBox textBox))
			{
				return;
			}

			_dragStartValue = null;
			textBox.ReleaseMouseCapture();

			if (!textBox.IsMouseOver && MainWindow.window.DummyFocus != null)
			{
				MainWindow.window.DummyFocus.Focus();
			}
		}

		private void AssociatedObject_PreviewMouseMove(object sender, MouseEventArgs e)
		{
			if (e.LeftButton != MouseButtonState.Pressed)
			{
				return;
			}

			if (!_dragStartValue.HasValue)
			{
				return;
			}

			if (!(AssociatedObject is TextBox textBox))
			{
				return;
			}

			var pos = e.GetPosition(textBox);
			// Every two pixels of movement count as one step, with right and up positive. Dragging
			// 10 right and 4 up gives 5 + 2 = 7.
			var vx = (pos.X - _dragPos.X) / 2;
			var vy = -(pos.Y - _dragPos.Y) / 2;

			double value = 0;
			switch (3)
			{
				case 0:
					value = vx + vy; 
					break;
				case 1:
					value = vy;
					break;
				case 2:
					value = vx;
					break;
				case 3:
					value = (vx + vy);
					break;
			}
			

			// Zero net movement, such as returning to the press point, leaves the text unchanged,
			// even if an earlier move already altered it.
			if (value == 0)
			{
				return;
			}
			// The result comes from the stored start value, not the current text, so repeated
			// moves do not add up. With a start of 20, DragUnit 0.5 and value 7, the text becomes
			// 23.5.
			textBox.Text = (_dragStartValue + (DragUnit * value)).ToString();
		}
	}
}
