/*
 * Base plugin type. RadarSensorPlugIn holds the interface name as text, while PluginName and
 * GetUserControlHandler throw until a derived plugin overrides them.
 */
using GlobalReference;
using GlobalReference.Interface;
using System;
using System.Drawing.Design;
using System.Windows.Forms;

namespace InterfaceImplement.Implement
{
    public class ControlPlugin : IControlPlugin
    {
        public String RadarSensorPlugIn = "IControlPlugin";
        public virtual string PluginName => throw new NotImplementedException();

        public virtual ICommonInterface GetUserControlHandler()
        {
            throw new NotImplementedException();
        }

    }
}
