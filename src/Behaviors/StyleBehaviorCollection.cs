/*
 * A freezable list of behaviors that a style can hold. CreateInstanceCore makes copies come back
 * as this type.
 */
using System.Windows;
using Microsoft.Xaml.Behaviors;

namespace Behaviors
{
	public class StyleBehaviorCollection : FreezableCollection<Behavior>
	{
		protected override Freezable CreateInstanceCore()
		{
			return new StyleBehaviorCollection();
		}
	}
}
