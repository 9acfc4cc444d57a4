/*
 * Tracks which combo box has its drop-down open. Opening sets the static DropDownOpenCombobox to
 * that box, and closing clears it to null, so other code can read one shared value.
 */
using Microsoft.Xaml.Behaviors;
using System.Windows.Controls;

namespace Behaviors
{
	public class ComboBoxKeyboardUpDownBehavior : Behavior<ComboBox>
	{
		/// <summary>
		/// Shared across all instances of this behavior; a close from any box resets it to null.
		/// </summary>
		public static ComboBox DropDownOpenCombobox;

		protected override void OnAttached()
		{
			base.OnAttached();
			AssociatedObject.DropDownOpened += AssociatedObject_DropDownOpened;
			AssociatedObject.DropDownClosed += AssociatedObject_DropDownClosed;
		}

		protected override void OnDetaching()
		{
			base.OnDetaching();
			AssociatedObject.DropDownOpened -= AssociatedObject_DropDownOpened;
			AssociatedObject.DropDownClosed -= AssociatedObject_DropDownClosed;
		}

		private void AssociatedObject_DropDownOpened(object sender, System.EventArgs e)
		{
			DropDownOpenCombobox = AssociatedObject;
		}

		private void AssociatedObject_DropDownClosed(object sender, System.EventArgs e)
		{
			DropDownOpenCombobox = null;
		}
	}
}
