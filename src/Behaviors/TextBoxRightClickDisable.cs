/*
 * Removes the text box's context menu once the box finishes initializing, by setting ContextMenu
 * to null.
 */
using Microsoft.Xaml.Behaviors;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Behaviors
{
    public class TextBoxRightClickDisable : Behavior<TextBoxBase>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            // Only a box that raises Initialized after this point is affected; a box already
            // initialized keeps its menu.
            AssociatedObject.Initialized += AssociatedObject_Initialized;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.Initialized -= AssociatedObject_Initialized;
        }

        private void AssociatedObject_Initialized(object sender, System.EventArgs e)
        {
            ((TextBoxBase)sender).ContextMenu = null;
        }
    }
}
