// Stand-in for the Microsoft.Xaml.Behaviors.Wpf package: only the members that src/Behaviors uses.
using System.Collections.ObjectModel;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
	/// <summary>
	/// The behaviors of one element; adding a behavior attaches it to that element.
	/// </summary>
	public class BehaviorCollection : Collection<Behavior>
	{
		private readonly DependencyObject associatedObject;

		internal BehaviorCollection(DependencyObject associatedObject)
		{
			this.associatedObject = associatedObject;
		}

		protected override void InsertItem(int index, Behavior item)
		{
			base.InsertItem(index, item);
			item.Attach(associatedObject);
		}
	}

	public static class Interaction
	{
		private static readonly DependencyProperty BehaviorsProperty =
			DependencyProperty.RegisterAttached("Behaviors", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

		/// <summary>
		/// Returns the element's own collection, created on the first call.
		/// </summary>
		public static BehaviorCollection GetBehaviors(DependencyObject obj)
		{
			var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
			if (behaviors == null)
			{
				behaviors = new BehaviorCollection(obj);
				obj.SetValue(BehaviorsProperty, behaviors);
			}
			return behaviors;
		}
	}
}
