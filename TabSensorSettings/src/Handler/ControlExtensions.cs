/*
 * Sets a control property chosen by a lambda, moving the write onto the control's UI thread when
 * the caller runs on another thread.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;

namespace TabSensorSettings.Handler
{
    /// <summary>
    /// Sets a control's property from any thread: control.SetPropertyThreadSafe(() => control.Value, v).
    /// </summary>
    public static class ControlExtensions
    {
        public static void SetPropertyThreadSafe<T>(this Control control, Expression<Func<T>> property, T value)
        {
            // The lambda body must be a plain property access; a method call or a field makes
            // these casts throw.
            PropertyInfo propertyInfo = (PropertyInfo)((MemberExpression)property.Body).Member;
            if (control.InvokeRequired)
            {
                // Invoke waits until the UI thread has run the setter.
                control.Invoke(new Action(() => propertyInfo.SetValue(control, value, null)));
            }
            else
            {
                propertyInfo.SetValue(control, value, null);
            }
        }
    }
}
