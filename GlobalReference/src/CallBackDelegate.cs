/*
 * Declares a callback type that takes a changed object and its new value.
 */
namespace GlobalReference
{
    public class CallBackDelegate
    {
        public delegate void SettingsChangedCallBack(object changedObject, object changedValue);
    }
}
