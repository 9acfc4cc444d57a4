/*
 * Lets a style carry behaviors. When the attached Behaviors property is set to a
 * StyleBehaviorCollection, each behavior in it is cloned and added to the element's own
 * Interaction behavior collection, so every element using the style gets its own instances.
 */
using System.Windows;
using Microsoft.Xaml.Behaviors;

namespace Behaviors
{
	public static class BehaviorsFromStyle
	{
		public static StyleBehaviorCollection GetBehaviors(DependencyObject obj)
		{
			return (StyleBehaviorCollection)obj.GetValue(BehaviorsProperty);
		}

		public static void SetBehaviors(DependencyObject obj, StyleBehaviorCollection value)
		{
			obj.SetValue(BehaviorsProperty, value);
		}

		public static readonly DependencyProperty BehaviorsProperty =
		  DependencyProperty.RegisterAttached("Behaviors", typeof(StyleBehaviorCollection), typeof(BehaviorsFromStyle),
		    new PropertyMetadata(
			new PropertyChangedCallback(
			    (sender, e) =>
			    {

				    if (e.NewValue == e.OldValue)
				    {
					    return;
				    }

				    if (!(e.NewValue is StyleBehaviorCollection styleBehaviorCollection))
				    {
					    return;
				    }

				    // Clones are added, so the style's shared collection is left as it is. A value
				    // that is not a StyleBehaviorCollection, including null, adds nothing.
				    var bc = Interaction.GetBehaviors(sender);

				    foreach (var behavior in styleBehaviorCollection)
				    {
					    bc.Add((Behavior)behavior.Clone());
				    }
			    }

			))
		  );
	}
}
