/*
 * Serves as the design-time designer for web controls. Initialize checks the component's type
 * before base setup, and GetDesignTimeHtml reads the component's child control collection, then
 * returns the base designer's markup unchanged.
 */
using System;
using System.Web.UI.Design.WebControls;
using System.ComponentModel;

namespace com.dratetor.web.controls
{
    public class CompositeControlDesigner : System.Web.UI.Design.ControlDesigner
    {
        public CompositeControlDesigner()
        {
        }

        public override string GetDesignTimeHtml()
        {
            object obj = base.Component;
            System.Web.UI.ControlCollection controls = ((System.Web.UI.Control)obj).Controls;
            return base.GetDesignTimeHtml();
        }
        public override void Initialize(IComponent component)
        {
            // A component is accepted if it is a Control or implements INamingContainer; it is
            // rejected before base initialization only when it is neither.
            if ((!(component is System.Web.UI.Control)) && (!(component is System.Web.UI.INamingContainer)))
            {
                throw new ArgumentException("Component must be a container control.", "component");
            }
            base.Initialize(component);
        }
    }
}
