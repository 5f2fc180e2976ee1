/*
 * Puts the current language's text on a Windows Forms form and all of the controls nested inside
 * it. UpdateStrings first initializes sensor resources on the shared XML resource manager. It then
 * sets the form caption and walks every child control recursively through UpdateControlText. Each
 * text comes from the same two steps: Helper.GetTextPart takes the display-text part of an
 * object's Tag, and GetMLString looks that key up. The private helpers do the same for DotNetBar
 * ribbon bars and their nested items, and for single tool strip items. Exceptions are caught at
 * every level, so a failure stops only the work under the call that threw.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace GlobalReference.ResourceManagement
{
    /// <summary>
    /// Singleton class to hold necessary resources for MultiLanguage interface
    /// </summary>
    public sealed partial class MultiLanguage                  
    {
        private static MultiLanguage instance;          
        /// <summary>
        /// Taken from XMLResourceManager.Default once in the constructor. Every text lookup here
        /// goes through it.
        /// </summary>
        private XMLResourceManager xmlResourceManager; 
        /// <summary>
        /// Starts as English. The setter stores any value, including null, without checking it.
        /// </summary>
        private string language = "English";           

        private MultiLanguage()
        {
            //Initializes XML File genaration instance
            xmlResourceManager = XMLResourceManager.Default;
        }

        /// <summary>
        /// Gets the multi language instance.
        /// </summary>
        /// <value>The instance.</value>
        public static MultiLanguage Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MultiLanguage();
                }
                return instance;
            }
        }
        public string Language
        {
            get
            {
                return language;
            }
            set
            {
                language = value;
            }
        }

        /// <summary>
        /// Update resource strings of the form and controls multi-language support
        /// </summary>
        /// <param name="MainForm">Form</param>
        public void UpdateStrings(Form MainForm)
        {
            try
            {
                // Runs on every call, before any lookup. If it throws, the catch ends the call
                // with the form's caption and controls unchanged.
                xmlResourceManager.InitializeSensorResources();
                
                if (MainForm != null)
                {   
                    // The caption changes only when the Tag has a non-empty display-text part. A
                    // form with a null Tag keeps its caption, but its child controls are still
                    // updated.
                    if (MainForm.Tag != null && !string.IsNullOrEmpty(Helper.GetTextPart(MainForm.Tag.ToString(), Enums.TextPart.DISPLAY_TEXT)))
                    {
                        MainForm.Text = xmlResourceManager.GetMLString(Helper.GetTextPart(MainForm.Tag.ToString(), Enums.TextPart.DISPLAY_TEXT));
                    }
                    // Covers only the top-level controls; UpdateControlText descends into each
                    // one's children.
                    foreach (Control childCtrl in MainForm.Controls)
                    {
                        UpdateControlText(childCtrl);
                    }
                }
            }
            catch (Exception GetText)
            {
            }
        }

        /// <summary>
        /// Controls multi language text update.
        /// </summary>
        /// <param name="Ctrl">The control.</param>
        public void UpdateControlText(Control Ctrl)
        {
            try
            {
                // Handles the control itself before its children. If this throws, the catch skips
                // the whole subtree, but the caller's loop still goes on to the siblings.
                UpdateDevControlsText(Ctrl);

                if (Ctrl.Controls.Count > 0)
                {
                    foreach (Control childCtrl in Ctrl.Controls)
                    {
                        UpdateControlText(childCtrl);
                    }
                }
            }
            catch (Exception ctrlException)
            {
            }
        }
        /// <summary>
        /// Updates the base items.
        /// </summary>
        /// <param name="baseItem">The base item.</param>
        private void UpdateBaseItems(BaseItem baseItem)
        {
            string text = string.Empty;

            try
            {
                // Sub-items are handled before the item itself, depth first. As a result, an item
                // with no usable Tag still has its sub-items translated.
                if (baseItem.SubItems.Count > 0)
                {
                    foreach (BaseItem item in baseItem.SubItems)
                    {
                        UpdateBaseItems(item);
                    }
                }

                // A null or empty Tag, or an empty display-text part, leaves the item's text as it
                // is.
                if (baseItem.Tag != null && !baseItem.Tag.ToString().Equals(string.Empty))
                {
                    text = Helper.GetTextPart(baseItem.Tag.ToString(), Enums.TextPart.DISPLAY_TEXT);
                    if (!string.IsNullOrEmpty(text))
                    {
                        baseItem.Text = xmlResourceManager.GetMLString(text);
                        baseItem.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void UpdateRibbonBar(RibbonBar ribbonBar)
        {
            try
            {
                if (ribbonBar.Items.Count > 0)
                {
                    foreach (BaseItem baseItem in ribbonBar.Items)
                    {
                        UpdateBaseItems(baseItem);
                    }

                }
                // Only a null Tag is checked here, unlike the item path. A Tag whose display-text
                // part is empty is still passed to GetMLString.
                if (ribbonBar.Tag != null)
                {
                    ribbonBar.Text = xmlResourceManager.GetMLString(Helper.GetTextPart(ribbonBar.Tag.ToString(), Enums.TextPart.DISPLAY_TEXT));
                    ribbonBar.Refresh();
                }
            }
            catch (Exception ex)
            {
                // no action needed
            }
        }

        /// <summary>
        /// Handles a single tool strip item only. Unlike UpdateBaseItems, it neither descends into
        /// sub-items nor calls Refresh after setting the text.
        /// </summary>
        private void UpdateBaseItemsForToolStrip(ToolStripItem baseItem)
        {
            string text = string.Empty;

            try
            {
                if (baseItem.Tag != null && !baseItem.Tag.ToString().Equals(string.Empty))
                {
                    text = Helper.GetTextPart(baseItem.Tag.ToString(), Enums.TextPart.DISPLAY_TEXT);
                    if (!string.IsNullOrEmpty(text))
                    {
                        baseItem.Text = xmlResourceManager.GetMLString(text);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
