/*
 * Swaps a content control's background while the mouse is over it. Entering saves the current
 * Background in TempBrush and applies BackgroundBrush, and leaving restores the saved brush. Both
 * events go through ChangeBackground, which picks its branch from IsMouseOver rather than from
 * which event fired.
 */
using Microsoft.Xaml.Behaviors;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Behaviors
{
	public class MouseOverChangeBackgroundBehaviors : Behavior<ContentControl>
	{
		public static readonly DependencyProperty BackgroundBrushProperty =
			DependencyProperty.RegisterAttached("BackgroundBrush", typeof(Brush), typeof(MouseOverChangeBackgroundBehaviors), new UIPropertyMetadata(null));

		public Brush BackgroundBrush
		{
			get { return (Brush)GetValue(BackgroundBrushProperty); }
			set { SetValue(BackgroundBrushProperty, value); }
		}

		/// <summary>
		/// Holds the background from before the last mouse entry. It starts as null, so a leave
		/// with no earlier enter sets Background to null.
		/// </summary>
		public Brush TempBrush= null;

		protected override void OnAttached()
		{
			base.OnAttached();
			AssociatedObject.MouseEnter += AssociatedObject_MouseEnter;
			AssociatedObject.MouseLeave += AssociatedObject_MouseLeave;
		}

		protected override void OnDetaching()
		{
			base.OnDetaching();
			AssociatedObject.MouseEnter -= AssociatedObject_MouseEnter;
			AssociatedObject.MouseLeave -= AssociatedObject_MouseLeave;
		}

		private void AssociatedObject_MouseLeave(object sender, MouseEventArgs e)
        {
			ChangeBackground();
		}

		private void AssociatedObject_MouseEnter(object sender, MouseEventArgs e)
		{
			ChangeBackground();
		}

		private void ChangeBackground()
        {
			// Reading IsMouseOver lets one method serve both handlers; the enter branch overwrites
			// TempBrush each time.
			if (AssociatedObject.IsMouseOver)
			{
				TempBrush = AssociatedObject.Background;
				AssociatedObject.Background = BackgroundBrush;
			}
			else
			{
				AssociatedObject.Background = TempBrush;
			}
		}
	}
}
