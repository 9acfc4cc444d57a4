// Stand-in for the Microsoft.Xaml.Behaviors.Wpf package: only the members that src/Behaviors uses.
using System;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
	/// <summary>
	/// A behavior attached to one element. A Freezable, so a style can hold it and each element
	/// gets its own clone.
	/// </summary>
	public abstract class Behavior : Freezable
	{
		protected DependencyObject AssociatedObject { get; private set; }

		internal void Attach(DependencyObject associatedObject)
		{
			AssociatedObject = associatedObject;
			OnAttached();
		}

		protected virtual void OnAttached()
		{
		}

		protected virtual void OnDetaching()
		{
		}

		/// <summary>
		/// Clone() creates the concrete behavior type and then copies its property values.
		/// </summary>
		protected override Freezable CreateInstanceCore()
		{
			return (Freezable)Activator.CreateInstance(GetType());
		}
	}

	public abstract class Behavior<T> : Behavior where T : DependencyObject
	{
		protected new T AssociatedObject
		{
			get { return (T)base.AssociatedObject; }
		}
	}
}
