/*
 * Selects all text whenever the box takes keyboard focus, including by mouse. A first click on an
 * unfocused box focuses it and is marked handled, so that click cannot place the caret and undo
 * the selection.
 */
using Microsoft.Xaml.Behaviors;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Behaviors
{
	public class TextBoxAllSelectBehaviors : Behavior<TextBoxBase>
	{
		protected override void OnAttached()
		{
			base.OnAttached();
			AssociatedObject.GotKeyboardFocus += textBox_GotKeyboardFocus;
			AssociatedObject.PreviewMouseLeftButtonDown += textBox_PreviewMouseLeftButtonDown;
		}

		protected override void OnDetaching()
		{
			base.OnDetaching();
			AssociatedObject.GotKeyboardFocus -= textBox_GotKeyboardFocus;
			AssociatedObject.PreviewMouseLeftButtonDown -= textBox_PreviewMouseLeftButtonDown;
		}

		private void textBox_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
		{
			((TextBoxBase)sender).SelectAll();
		}

		private void textBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			TextBoxBase textBox = (TextBoxBase)sender;

			// Once the box has focus, later clicks pass through normally so the user can position
			// the caret.
			if (!textBox.IsKeyboardFocused)
			{
				textBox.Focus();
				e.Handled = true;
			}
		}
	}
}
