/*
 * ICommonInterface is a contract for a settings view. It gives its name, a control and a ribbon
 * control, and it is initialized with an original object and a modified object. It reports whether
 * it is modified or valid, merges, refreshes and commits data, and returns its settings as bytes.
 * It also takes an owner window for dialogs and a settings-changed callback, gives its monitor
 * mode as a RecordMode, and can put its values back into range.
 */
namespace GlobalReference.Interface
{
    public interface ICommonInterface
    {
        bool IsModified();
        string GetName();
        void DialogOwner(System.Windows.Forms.IWin32Window owner);
        object GetControl();
        object GetRibbonControl();
        void Initialize(object originalObject, object modifiedObject);
        void ReInitialize(object initObject);
        void SetData(object dataObject, object parameter);
        void SetItemsValue(object itemName, object itemValue);
        byte[] GetSettingsBytes();
        void CallBack(CallBackDelegate.SettingsChangedCallBack settingsChangedCallBack);
        void MergeData();
        void RefreshData(object dataObject);
        void AfterCommitData();
        bool IsValidData();

        #region Additional interface
        Enums.RecordMode GetMonitorMode();

        void UpdateGUI();

        /// <summary>
        ///Adjust the values to the correct range.
        /// </summary>
        /// <param name="isChangeToRecommend">true: To change the parameter to Recommended</param>
        void AdjustTheValuesToTheCorrectRange(bool isChangeToRecommend = false);

        #endregion

    }
}
