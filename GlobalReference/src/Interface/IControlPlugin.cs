/*
 * IControlPlugin gives a plugin name and a method that returns its ICommonInterface handler.
 */
namespace GlobalReference.Interface
{
    public interface IControlPlugin
    {
        string PluginName { get; }

        ICommonInterface GetUserControlHandler();
    }
}
