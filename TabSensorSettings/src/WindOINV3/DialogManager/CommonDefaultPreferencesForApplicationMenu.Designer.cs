using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace WindOINV3.DialogManager
{
    partial class CommonDefaultPreferencesForApplicationMenu
    {
        private void InitializeComponent()
        {
            ScreenAndPartsPanel = new ItemPanel();
            explorerBarDefault = new ExplorerBar();
            commonPanel = new Panel();
            SetDeviceAutoCheckBox = new CheckBoxX();
            lblWindowsFont = new LabelX();
            lblWindowsFontFont = new LabelX();
            lblWindowsFontSize = new LabelX();
            lblWindowsFontStyle = new LabelX();
            lblWindowsFontCharacterSet = new LabelX();
            lblWindowsFontFontValue = new LabelX();
            lblWindowsFontSizeValue = new LabelX();
            lblWindowsFontStyleValue = new LabelX();
            lblWindowsFontCharacterSetValue = new LabelX();
            btnWindowsFontChange = new ButtonX();
            lblEditMode = new LabelX();
            rbAdvance = new CheckBoxX();
            rbBasic = new CheckBoxX();
            lineLabelCommonPanel = new Label();
            colorPanel = new Panel();
            lblColorObjectProperties = new LabelX();
            lblColorsPasswordInputScreen = new LabelX();
            explorerBarColor = new ExplorerBar();
            bitbuttonColorGrp = new ExplorerBarGroupItem();
            wordbuttonColorGrp = new ExplorerBarGroupItem();
            screenbuttonColorGrp = new ExplorerBarGroupItem();
            printButtonColorGrp = new ExplorerBarGroupItem();
            keyButtonColorGrp = new ExplorerBarGroupItem();
            multiButtonColorGrp = new ExplorerBarGroupItem();
            keyPadColorGrp = new ExplorerBarGroupItem();
            selectorSwitchColorGrp = new ExplorerBarGroupItem();
            potentiometerColorGrp = new ExplorerBarGroupItem();
            pilotLampColorGrp = new ExplorerBarGroupItem();
            multiStateLampColorGrp = new ExplorerBarGroupItem();
            numericalInputColorGrp = new ExplorerBarGroupItem();
            characterInputColorGrp = new ExplorerBarGroupItem();
            pictureDisplayColorGrp = new ExplorerBarGroupItem();
            videoDisplayColorGrp = new ExplorerBarGroupItem();
            messageDisplayColorGrp = new ExplorerBarGroupItem();
            messageSwitchingDisplayColorGrp = new ExplorerBarGroupItem();
            alarmListDisplayColorGrp = new ExplorerBarGroupItem();
            alarmLogDisplayColorGrp = new ExplorerBarGroupItem();
            dataLogDisplayColorGrp = new ExplorerBarGroupItem();
            numericalDisplayColorGrp = new ExplorerBarGroupItem();
            calendarColorGrp = new ExplorerBarGroupItem();
            barChartColorGrp = new ExplorerBarGroupItem();
            lineChartColorGrp = new ExplorerBarGroupItem();
            pieChartColorGrp = new ExplorerBarGroupItem();
            meterColorGrp = new ExplorerBarGroupItem();
            lblBackgroundColor = new LabelX();
            lblColorsBaseScreen = new LabelX();
            lblColorsPopupScreen = new LabelX();
            lineLabelColorPanel = new Label();
            monoPanel = new Panel();
            lblMonoObjectProperties = new LabelX();
            lblMonoPasswordInputScreen = new LabelX();
            explorerBarMono = new ExplorerBar();
            bitbuttonMonoGrp = new ExplorerBarGroupItem();
            wordbuttonMonoGrp = new ExplorerBarGroupItem();
            screenbuttonMonoGrp = new ExplorerBarGroupItem();
            printButtonMonoGrp = new ExplorerBarGroupItem();
            keyButtonMonoGrp = new ExplorerBarGroupItem();
            multiButtonMonoGrp = new ExplorerBarGroupItem();
            keyPadMonoGrp = new ExplorerBarGroupItem();
            selectorSwitchMonoGrp = new ExplorerBarGroupItem();
            potentiometerMonoGrp = new ExplorerBarGroupItem();
            pilotLampMonoGrp = new ExplorerBarGroupItem();
            multiStateLampMonoGrp = new ExplorerBarGroupItem();
            numericalInputMonoGrp = new ExplorerBarGroupItem();
            characterInputMonoGrp = new ExplorerBarGroupItem();
            pictureDisplayMonoGrp = new ExplorerBarGroupItem();
            messageDisplayMonoGrp = new ExplorerBarGroupItem();
            messageSwitchingDisplayMonoGrp = new ExplorerBarGroupItem();
            alarmListDisplayMonoGrp = new ExplorerBarGroupItem();
            alarmLogDisplayMonoGrp = new ExplorerBarGroupItem();
            dataLogDisplayMonoGrp = new ExplorerBarGroupItem();
            numericalDisplayMonoGrp = new ExplorerBarGroupItem();
            calendarMonoGrp = new ExplorerBarGroupItem();
            barChartMonoGrp = new ExplorerBarGroupItem();
            lineChartMonoGrp = new ExplorerBarGroupItem();
            pieChartMonoGrp = new ExplorerBarGroupItem();
            meterMonoGrp = new ExplorerBarGroupItem();
            lblBackgroundMono = new LabelX();
            lblMonoBaseScreen = new LabelX();
            lblMonoPopupScreen = new LabelX();
            lineLabelMonoPanel = new Label();
            expGrpDataCommon = new ExplorerBarGroupItem();
            controlContainerCommonPnl = new ControlContainerItem();
            expGrpDataColor = new ExplorerBarGroupItem();
            controlContainerColorPnl = new ControlContainerItem();
            expGrpDataMono = new ExplorerBarGroupItem();
            controlContainerMonoPnl = new ControlContainerItem();
            ScreenAndPartsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)explorerBarDefault).BeginInit();
            explorerBarDefault.SuspendLayout();
            commonPanel.SuspendLayout();
            colorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)explorerBarColor).BeginInit();
            monoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)explorerBarMono).BeginInit();
            SuspendLayout();
            // 
            // ScreenAndPartsPanel
            // 
            ScreenAndPartsPanel.AutoScroll = true;
            ScreenAndPartsPanel.BackColor = Color.White;
            // 
            // 
            // 
            ScreenAndPartsPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ScreenAndPartsPanel.ContainerControlProcessDialogKey = true;
            ScreenAndPartsPanel.Controls.Add(explorerBarDefault);
            ScreenAndPartsPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            ScreenAndPartsPanel.Location = new Point(0, 0);
            ScreenAndPartsPanel.Name = "ScreenAndPartsPanel";
            ScreenAndPartsPanel.Size = new Size(758, 21504);
            ScreenAndPartsPanel.TabIndex = 0;
            // 
            // explorerBarDefault
            // 
            explorerBarDefault.AccessibleRole = AccessibleRole.ToolBar;
            explorerBarDefault.BackColor = SystemColors.Control;
            explorerBarDefault.BackgroundImageLayout = ImageLayout.Center;
            // 
            // 
            // 
            explorerBarDefault.BackStyle.BackColor = Color.White;
            explorerBarDefault.BackStyle.BackColor2 = Color.White;
            explorerBarDefault.BackStyle.BackColorGradientAngle = 90;
            explorerBarDefault.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            explorerBarDefault.Controls.Add(commonPanel);
            explorerBarDefault.Controls.Add(colorPanel);
            explorerBarDefault.Controls.Add(monoPanel);
            explorerBarDefault.Cursor = System.Windows.Forms.Cursors.Default;
            explorerBarDefault.GroupImages = null;
            explorerBarDefault.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] { expGrpDataCommon, expGrpDataColor, expGrpDataMono });
            explorerBarDefault.Images = null;
            explorerBarDefault.Location = new System.Drawing.Point(4, 216);
            explorerBarDefault.Name = "explorerBarDefault";
            explorerBarDefault.Size = new Size(755, 21331);
            explorerBarDefault.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            explorerBarDefault.TabIndex = 2;
            explorerBarDefault.TabStop = false;
            explorerBarDefault.Text = "explorerBarDefault";
            // 
            // commonPanel
            // 
            commonPanel.BackColor = Color.White;
            commonPanel.Controls.Add(SetDeviceAutoCheckBox);
            commonPanel.Controls.Add(lblWindowsFont);
            commonPanel.Controls.Add(lblWindowsFontFont);
            commonPanel.Controls.Add(lblWindowsFontSize);
            commonPanel.Controls.Add(lblWindowsFontStyle);
            commonPanel.Controls.Add(lblWindowsFontCharacterSet);
            commonPanel.Controls.Add(lblWindowsFontFontValue);
            commonPanel.Controls.Add(lblWindowsFontSizeValue);
            commonPanel.Controls.Add(lblWindowsFontStyleValue);
            commonPanel.Controls.Add(lblWindowsFontCharacterSetValue);
            commonPanel.Controls.Add(btnWindowsFontChange);
            commonPanel.Controls.Add(lblEditMode);
            commonPanel.Controls.Add(rbAdvance);
            commonPanel.Controls.Add(rbBasic);
            commonPanel.Controls.Add(lineLabelCommonPanel);
            commonPanel.Location = new System.Drawing.Point(5, 29);
            commonPanel.Name = "commonPanel";
            commonPanel.Size = new Size(745, 329);
            commonPanel.TabIndex = 0;
            // 
            // SetDeviceAutoCheckBox
            // 
            // 
            // 
            // 
            SetDeviceAutoCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            SetDeviceAutoCheckBox.Location = new Point(16, 295);
            SetDeviceAutoCheckBox.Name = "SetDeviceAutoCheckBox";
            SetDeviceAutoCheckBox.Size = new Size(415, 25);
            SetDeviceAutoCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            SetDeviceAutoCheckBox.TabIndex = 20;
            SetDeviceAutoCheckBox.Tag = "TXT=WNV_WNV4OPTION_SET_DEVICE_AUTO";
            SetDeviceAutoCheckBox.Text = "Se&t Device Address and Trigger Condition automatically";
            // 
            // lblWindowsFont
            // 
            lblWindowsFont.BackColor = Color.White;
            // 
            // 
            // 
            lblWindowsFont.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblWindowsFont.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblWindowsFont.Location = new Point(1, 11);
            lblWindowsFont.Name = "lblWindowsFont";
            lblWindowsFont.Size = new Size(743, 21);
            lblWindowsFont.TabIndex = 0;
            lblWindowsFont.Tag = "TXT=WNV_BIT_BUTTON_PROPERTIES_REGISTRATION_TEXT_PAGE_GRPBX_WINDOWS_FONT_50";
            lblWindowsFont.Text = "Windowsフォント";
            // 
            // lblWindowsFontFont
            // 
            lblWindowsFontFont.BackColor = Color.Transparent;
            // 
            // 
            // 
            lblWindowsFontFont.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblWindowsFontFont.Location = new Point(71, 39);
            lblWindowsFontFont.Name = "lblWindowsFontFont";
            lblWindowsFontFont.Size = new Size(45, 21);
            lblWindowsFontFont.TabIndex = 1;
            lblWindowsFontFont.Tag = "TXT=WNV_TXT_MGR_FONT_50";
            lblWindowsFontFont.Text = "Font:";
            // 
            // lblWindowsFontSize
            // 
            lblWindowsFontSize.BackColor = Color.Transparent;
            // 
            // 
            // 
            lblWindowsFontSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblWindowsFontSize.Location = new Point(71, 93);
            lblWindowsFontSize.Name = "lblWindowsFontSize";
            lblWindowsFontSize.Size = new Size(47, 21);
            lblWindowsFontSize.TabIndex = 3;
            lblWindowsFontSize.Tag = "TXT=WNV_COMMON_REGISTRATION_TXT_SIZE_50";
            lblWindowsFontSize.Text = "Size:";
            // 
            // lblWindowsFontStyle
            // 
            lblWindowsFontStyle.BackColor = Color.Transparent;
            // 
            // 
            // 
            lblWindowsFontStyle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblWindowsFontStyle.Location = new Point(71, 68);
            lblWindowsFontStyle.Name = "lblWindowsFontStyle";
            lblWindowsFontStyle.Size = new Size(47, 21);
            lblWindowsFontStyle.TabIndex = 5;
            lblWindowsFontStyle.Tag = "TXT=WNV_TXT_MGR_STYLE_50";
            lblWindowsFontStyle.Text = "Style:";
            // 
            // lblWindowsFontCharacterSet
            // 
            lblWindowsFontCharacterSet.BackColor = Color.Transparent;
            // 
            // 
            // 
            lblWindowsFontCharacterSet.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblWindowsFontCharacterSet.Location = new Point(71, 120);
            lblWindowsFontCharacterSet.Name = "lblWindowsFontCharacterSet";
            lblWindowsFontCharacterSet.Size = new Size(80, 21);
            lblWindowsFontCharacterSet.TabIndex = 7;
            lblWindowsFontCharacterSet.Tag = "TXT=WNV_TXT_MGR_CHARACTER_SET_50";
            lblWindowsFontCharacterSet.Text = "Character Set:";
            // 
            // lblWindowsFontFontValue
            // 
            lblWindowsFontFontValue.BackColor = Color.Transparent;
            // 
            // 
            // 
            lblWindowsFontFontValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblWindowsFontFontValue.Location = new Point(119, 39);
            lblWindowsFontFontValue.Name = "lblWindowsFontFontValue";
            lblWindowsFontFontValue.Size = new Size(143, 21);
            lblWindowsFontFontValue.TabIndex = 2;
            // 
            // lblWindowsFontSizeValue
            // 
            lblWindowsFontSizeValue.BackColor = Color.Transparent;
            // 
            // 
            // 
            lblWindowsFontSizeValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblWindowsFontSizeValue.Location = new Point(119, 93);
            lblWindowsFontSizeValue.Name = "lblWindowsFontSizeValue";
            lblWindowsFontSizeValue.Size = new Size(90, 21);
            lblWindowsFontSizeValue.TabIndex = 4;
            // 
            // lblWindowsFontStyleValue
            // 
            lblWindowsFontStyleValue.BackColor = Color.Transparent;
            // 
            // 
            // 
            lblWindowsFontStyleValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblWindowsFontStyleValue.Location = new Point(119, 68);
            lblWindowsFontStyleValue.Name = "lblWindowsFontStyleValue";
            lblWindowsFontStyleValue.Size = new Size(90, 21);
            lblWindowsFontStyleValue.TabIndex = 6;
            // 
            // lblWindowsFontCharacterSetValue
            // 
            lblWindowsFontCharacterSetValue.BackColor = Color.Transparent;
            // 
            // 
            // 
            lblWindowsFontCharacterSetValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblWindowsFontCharacterSetValue.Location = new Point(150, 120);
            lblWindowsFontCharacterSetValue.Name = "lblWindowsFontCharacterSetValue";
            lblWindowsFontCharacterSetValue.Size = new Size(112, 21);
            lblWindowsFontCharacterSetValue.TabIndex = 8;
            // 
            // btnWindowsFontChange
            // 
            btnWindowsFontChange.AccessibleRole = AccessibleRole.PushButton;
            btnWindowsFontChange.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnWindowsFontChange.Location = new Point(71, 150);
            btnWindowsFontChange.Name = "btnWindowsFontChange";
            btnWindowsFontChange.Size = new Size(92, 26);
            btnWindowsFontChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnWindowsFontChange.TabIndex = 9;
            btnWindowsFontChange.Tag = "TXT=WNV_BIT_BUTTON_PROPERTIES_REGISTRATION_TEXT_PAGE_BTN_CHANGE_50";
            btnWindowsFontChange.Text = "Chan&ge...";
            btnWindowsFontChange.ThemeAware = true;
            // 
            // lblEditMode
            // 
            lblEditMode.BackColor = Color.White;
            // 
            // 
            // 
            lblEditMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblEditMode.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblEditMode.Location = new Point(1, 209);
            lblEditMode.Name = "lblEditMode";
            lblEditMode.Size = new Size(743, 21);
            lblEditMode.TabIndex = 11;
            lblEditMode.Tag = "TXT=WNV_WNV4OPTION_PROPERTIES_EDIT_MODE_50";
            lblEditMode.Text = "Edit Mode";
            // 
            // rbAdvance
            // 
            // 
            // 
            // 
            rbAdvance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            rbAdvance.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            rbAdvance.Location = new Point(62, 261);
            rbAdvance.Name = "rbAdvance";
            rbAdvance.Size = new Size(89, 18);
            rbAdvance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            rbAdvance.TabIndex = 13;
            rbAdvance.TabStop = false;
            rbAdvance.Tag = "TXT=WNV_WNV4OPTION_ADVANCE_50";
            rbAdvance.Text = "A&dvanced";
            // 
            // rbBasic
            // 
            // 
            // 
            // 
            rbBasic.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            rbBasic.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            rbBasic.Location = new Point(62, 236);
            rbBasic.Name = "rbBasic";
            rbBasic.Size = new Size(89, 18);
            rbBasic.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            rbBasic.TabIndex = 12;
            rbBasic.TabStop = false;
            rbBasic.Tag = "TXT=WNV_WNV4OPTION_BASIC_50";
            rbBasic.Text = "&Basic";
            // 
            // lineLabelCommonPanel
            // 
            lineLabelCommonPanel.BackColor = SystemColors.Control;
            lineLabelCommonPanel.Location = new Point(4, 200);
            lineLabelCommonPanel.Name = "lineLabelCommonPanel";
            lineLabelCommonPanel.Size = new Size(732, 3);
            lineLabelCommonPanel.TabIndex = 10;
            // 
            // colorPanel
            // 
            colorPanel.BackColor = Color.White;
            colorPanel.Controls.Add(lblColorObjectProperties);
            colorPanel.Controls.Add(lblColorsPasswordInputScreen);
            colorPanel.Controls.Add(explorerBarColor);
            colorPanel.Controls.Add(lblBackgroundColor);
            colorPanel.Controls.Add(lblColorsBaseScreen);
            colorPanel.Controls.Add(lblColorsPopupScreen);
            colorPanel.Controls.Add(lineLabelColorPanel);
            colorPanel.Location = new System.Drawing.Point(5, 401);
            colorPanel.Name = "colorPanel";
            colorPanel.Size = new Size(745, 1138);
            colorPanel.TabIndex = 0;
            // 
            // lblColorObjectProperties
            // 
            lblColorObjectProperties.BackColor = Color.White;
            // 
            // 
            // 
            lblColorObjectProperties.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblColorObjectProperties.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblColorObjectProperties.Location = new Point(1, 98);
            lblColorObjectProperties.Name = "lblColorObjectProperties";
            lblColorObjectProperties.Size = new Size(743, 21);
            lblColorObjectProperties.TabIndex = 8;
            lblColorObjectProperties.Tag = "TXT=WNV_TXT_OPTIONS_PARTS_PROPERTIES";
            lblColorObjectProperties.Text = "Part Properties";
            // 
            // lblColorsPasswordInputScreen
            // 
            lblColorsPasswordInputScreen.BackColor = Color.Transparent;
            // 
            // 
            // 
            lblColorsPasswordInputScreen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblColorsPasswordInputScreen.Location = new Point(407, 40);
            lblColorsPasswordInputScreen.Name = "lblColorsPasswordInputScreen";
            lblColorsPasswordInputScreen.Size = new Size(138, 21);
            lblColorsPasswordInputScreen.TabIndex = 5;
            lblColorsPasswordInputScreen.Tag = "TXT=WNV_TXT_COLOR_PASSWORD_SCREEN_BACKGROUND_COLOR";
            lblColorsPasswordInputScreen.Text = "Pass&word Input Screen:";
            // 
            // explorerBarColor
            // 
            explorerBarColor.AccessibleRole = AccessibleRole.ToolBar;
            explorerBarColor.BackColor = SystemColors.Control;
            explorerBarColor.BackgroundImageLayout = ImageLayout.Center;
            // 
            // 
            // 
            explorerBarColor.BackStyle.BackColor = Color.White;
            explorerBarColor.BackStyle.BackColor2 = Color.White;
            explorerBarColor.BackStyle.BackColorGradientAngle = 90;
            explorerBarColor.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            explorerBarColor.Cursor = System.Windows.Forms.Cursors.Default;
            explorerBarColor.GroupImages = null;
            explorerBarColor.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] { bitbuttonColorGrp, wordbuttonColorGrp, screenbuttonColorGrp, printButtonColorGrp, keyButtonColorGrp, multiButtonColorGrp, keyPadColorGrp, selectorSwitchColorGrp, potentiometerColorGrp, pilotLampColorGrp, multiStateLampColorGrp, numericalInputColorGrp, characterInputColorGrp, pictureDisplayColorGrp, videoDisplayColorGrp, messageDisplayColorGrp, messageSwitchingDisplayColorGrp, alarmListDisplayColorGrp, alarmLogDisplayColorGrp, dataLogDisplayColorGrp, numericalDisplayColorGrp, calendarColorGrp, barChartColorGrp, lineChartColorGrp, pieChartColorGrp, meterColorGrp });
            explorerBarColor.Images = null;
            explorerBarColor.Location = new System.Drawing.Point(5, 125);
            explorerBarColor.Name = "explorerBarColor";
            explorerBarColor.Size = new Size(736, 11961);
            explorerBarColor.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            explorerBarColor.TabIndex = 9;
            explorerBarColor.Text = "explorerBarColor";
            // 
            // bitbuttonColorGrp
            // 
            // 
            // 
            // 
            bitbuttonColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            bitbuttonColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            bitbuttonColorGrp.BackStyle.BorderBottomWidth = 1;
            bitbuttonColorGrp.BackStyle.BorderColor = Color.White;
            bitbuttonColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            bitbuttonColorGrp.BackStyle.BorderLeftWidth = 1;
            bitbuttonColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            bitbuttonColorGrp.BackStyle.BorderRightWidth = 1;
            bitbuttonColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            bitbuttonColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            bitbuttonColorGrp.Name = "bitbuttonColorGrp";
            bitbuttonColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            bitbuttonColorGrp.Tag = "TXT=WNV_PART_LIST_BITBUTTON";
            bitbuttonColorGrp.Text = "Bit Button";
            // 
            // 
            // 
            bitbuttonColorGrp.TitleHotStyle.BackColor = Color.White;
            bitbuttonColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            bitbuttonColorGrp.TitleHotStyle.CornerDiameter = 3;
            bitbuttonColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            bitbuttonColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            bitbuttonColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            bitbuttonColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            bitbuttonColorGrp.TitleStyle.BackColor = Color.White;
            bitbuttonColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            bitbuttonColorGrp.TitleStyle.CornerDiameter = 3;
            bitbuttonColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            bitbuttonColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            bitbuttonColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            bitbuttonColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // wordbuttonColorGrp
            // 
            // 
            // 
            // 
            wordbuttonColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            wordbuttonColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            wordbuttonColorGrp.BackStyle.BorderBottomWidth = 1;
            wordbuttonColorGrp.BackStyle.BorderColor = Color.White;
            wordbuttonColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            wordbuttonColorGrp.BackStyle.BorderLeftWidth = 1;
            wordbuttonColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            wordbuttonColorGrp.BackStyle.BorderRightWidth = 1;
            wordbuttonColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            wordbuttonColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            wordbuttonColorGrp.Name = "wordbuttonColorGrp";
            wordbuttonColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            wordbuttonColorGrp.Tag = "TXT=WNV_PART_LIST_WORDBUTTON";
            wordbuttonColorGrp.Text = "Word Button";
            // 
            // 
            // 
            wordbuttonColorGrp.TitleHotStyle.BackColor = Color.White;
            wordbuttonColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            wordbuttonColorGrp.TitleHotStyle.CornerDiameter = 3;
            wordbuttonColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            wordbuttonColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            wordbuttonColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            wordbuttonColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            wordbuttonColorGrp.TitleStyle.BackColor = Color.White;
            wordbuttonColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            wordbuttonColorGrp.TitleStyle.CornerDiameter = 3;
            wordbuttonColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            wordbuttonColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            wordbuttonColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            wordbuttonColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // screenbuttonColorGrp
            // 
            // 
            // 
            // 
            screenbuttonColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            screenbuttonColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            screenbuttonColorGrp.BackStyle.BorderBottomWidth = 1;
            screenbuttonColorGrp.BackStyle.BorderColor = Color.White;
            screenbuttonColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            screenbuttonColorGrp.BackStyle.BorderLeftWidth = 1;
            screenbuttonColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            screenbuttonColorGrp.BackStyle.BorderRightWidth = 1;
            screenbuttonColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            screenbuttonColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            screenbuttonColorGrp.Name = "screenbuttonColorGrp";
            screenbuttonColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            screenbuttonColorGrp.Tag = "TXT=WNV_PART_LIST_GOTOSCREENBUTTON";
            screenbuttonColorGrp.Text = "Goto Screen Button";
            // 
            // 
            // 
            screenbuttonColorGrp.TitleHotStyle.BackColor = Color.White;
            screenbuttonColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            screenbuttonColorGrp.TitleHotStyle.CornerDiameter = 3;
            screenbuttonColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            screenbuttonColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            screenbuttonColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            screenbuttonColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            screenbuttonColorGrp.TitleStyle.BackColor = Color.White;
            screenbuttonColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            screenbuttonColorGrp.TitleStyle.CornerDiameter = 3;
            screenbuttonColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            screenbuttonColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            screenbuttonColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            screenbuttonColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // printButtonColorGrp
            // 
            // 
            // 
            // 
            printButtonColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            printButtonColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            printButtonColorGrp.BackStyle.BorderBottomWidth = 1;
            printButtonColorGrp.BackStyle.BorderColor = Color.White;
            printButtonColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            printButtonColorGrp.BackStyle.BorderLeftWidth = 1;
            printButtonColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            printButtonColorGrp.BackStyle.BorderRightWidth = 1;
            printButtonColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            printButtonColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            printButtonColorGrp.Name = "printButtonColorGrp";
            printButtonColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            printButtonColorGrp.Tag = "TXT=WNV_PART_LIST_PRINTBUTTON";
            printButtonColorGrp.Text = "Print Button";
            // 
            // 
            // 
            printButtonColorGrp.TitleHotStyle.BackColor = Color.White;
            printButtonColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            printButtonColorGrp.TitleHotStyle.CornerDiameter = 3;
            printButtonColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            printButtonColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            printButtonColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            printButtonColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            printButtonColorGrp.TitleStyle.BackColor = Color.White;
            printButtonColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            printButtonColorGrp.TitleStyle.CornerDiameter = 3;
            printButtonColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            printButtonColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            printButtonColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            printButtonColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // keyButtonColorGrp
            // 
            // 
            // 
            // 
            keyButtonColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            keyButtonColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            keyButtonColorGrp.BackStyle.BorderBottomWidth = 1;
            keyButtonColorGrp.BackStyle.BorderColor = Color.White;
            keyButtonColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            keyButtonColorGrp.BackStyle.BorderLeftWidth = 1;
            keyButtonColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            keyButtonColorGrp.BackStyle.BorderRightWidth = 1;
            keyButtonColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            keyButtonColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            keyButtonColorGrp.Name = "keyButtonColorGrp";
            keyButtonColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            keyButtonColorGrp.Tag = "TXT=WNV_PART_LIST_KEYBUTTON";
            keyButtonColorGrp.Text = "Key Button";
            // 
            // 
            // 
            keyButtonColorGrp.TitleHotStyle.BackColor = Color.White;
            keyButtonColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            keyButtonColorGrp.TitleHotStyle.CornerDiameter = 3;
            keyButtonColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            keyButtonColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            keyButtonColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            keyButtonColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            keyButtonColorGrp.TitleStyle.BackColor = Color.White;
            keyButtonColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            keyButtonColorGrp.TitleStyle.CornerDiameter = 3;
            keyButtonColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            keyButtonColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            keyButtonColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            keyButtonColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // multiButtonColorGrp
            // 
            // 
            // 
            // 
            multiButtonColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            multiButtonColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            multiButtonColorGrp.BackStyle.BorderBottomWidth = 1;
            multiButtonColorGrp.BackStyle.BorderColor = Color.White;
            multiButtonColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            multiButtonColorGrp.BackStyle.BorderLeftWidth = 1;
            multiButtonColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            multiButtonColorGrp.BackStyle.BorderRightWidth = 1;
            multiButtonColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            multiButtonColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            multiButtonColorGrp.Name = "multiButtonColorGrp";
            multiButtonColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            multiButtonColorGrp.Tag = "TXT=WNV_PART_LIST_MULTIBUTTON";
            multiButtonColorGrp.Text = "Multi-Button";
            // 
            // 
            // 
            multiButtonColorGrp.TitleHotStyle.BackColor = Color.White;
            multiButtonColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            multiButtonColorGrp.TitleHotStyle.CornerDiameter = 3;
            multiButtonColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            multiButtonColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            multiButtonColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            multiButtonColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            multiButtonColorGrp.TitleStyle.BackColor = Color.White;
            multiButtonColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            multiButtonColorGrp.TitleStyle.CornerDiameter = 3;
            multiButtonColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            multiButtonColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            multiButtonColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            multiButtonColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // keyPadColorGrp
            // 
            // 
            // 
            // 
            keyPadColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            keyPadColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            keyPadColorGrp.BackStyle.BorderBottomWidth = 1;
            keyPadColorGrp.BackStyle.BorderColor = Color.White;
            keyPadColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            keyPadColorGrp.BackStyle.BorderLeftWidth = 1;
            keyPadColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            keyPadColorGrp.BackStyle.BorderRightWidth = 1;
            keyPadColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            keyPadColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            keyPadColorGrp.Name = "keyPadColorGrp";
            keyPadColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            keyPadColorGrp.Tag = "TXT=WNV_PART_LIST_KEYPAD";
            keyPadColorGrp.Text = "Keypad";
            // 
            // 
            // 
            keyPadColorGrp.TitleHotStyle.BackColor = Color.White;
            keyPadColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            keyPadColorGrp.TitleHotStyle.CornerDiameter = 3;
            keyPadColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            keyPadColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            keyPadColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            keyPadColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            keyPadColorGrp.TitleStyle.BackColor = Color.White;
            keyPadColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            keyPadColorGrp.TitleStyle.CornerDiameter = 3;
            keyPadColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            keyPadColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            keyPadColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            keyPadColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // selectorSwitchColorGrp
            // 
            // 
            // 
            // 
            selectorSwitchColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            selectorSwitchColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            selectorSwitchColorGrp.BackStyle.BorderBottomWidth = 1;
            selectorSwitchColorGrp.BackStyle.BorderColor = Color.White;
            selectorSwitchColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            selectorSwitchColorGrp.BackStyle.BorderLeftWidth = 1;
            selectorSwitchColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            selectorSwitchColorGrp.BackStyle.BorderRightWidth = 1;
            selectorSwitchColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            selectorSwitchColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            selectorSwitchColorGrp.Name = "selectorSwitchColorGrp";
            selectorSwitchColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            selectorSwitchColorGrp.Tag = "TXT=WNV_PART_LIST_SELECTORSWITCH";
            selectorSwitchColorGrp.Text = "Selector Switch";
            // 
            // 
            // 
            selectorSwitchColorGrp.TitleHotStyle.BackColor = Color.White;
            selectorSwitchColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            selectorSwitchColorGrp.TitleHotStyle.CornerDiameter = 3;
            selectorSwitchColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            selectorSwitchColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            selectorSwitchColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            selectorSwitchColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            selectorSwitchColorGrp.TitleStyle.BackColor = Color.White;
            selectorSwitchColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            selectorSwitchColorGrp.TitleStyle.CornerDiameter = 3;
            selectorSwitchColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            selectorSwitchColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            selectorSwitchColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            selectorSwitchColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // potentiometerColorGrp
            // 
            // 
            // 
            // 
            potentiometerColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            potentiometerColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            potentiometerColorGrp.BackStyle.BorderBottomWidth = 1;
            potentiometerColorGrp.BackStyle.BorderColor = Color.White;
            potentiometerColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            potentiometerColorGrp.BackStyle.BorderLeftWidth = 1;
            potentiometerColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            potentiometerColorGrp.BackStyle.BorderRightWidth = 1;
            potentiometerColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            potentiometerColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            potentiometerColorGrp.Name = "potentiometerColorGrp";
            potentiometerColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            potentiometerColorGrp.Tag = "TXT=WNV_PART_LIST_POTENTIOMETER";
            potentiometerColorGrp.Text = "Potentiometer";
            // 
            // 
            // 
            potentiometerColorGrp.TitleHotStyle.BackColor = Color.White;
            potentiometerColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            potentiometerColorGrp.TitleHotStyle.CornerDiameter = 3;
            potentiometerColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            potentiometerColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            potentiometerColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            potentiometerColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            potentiometerColorGrp.TitleStyle.BackColor = Color.White;
            potentiometerColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            potentiometerColorGrp.TitleStyle.CornerDiameter = 3;
            potentiometerColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            potentiometerColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            potentiometerColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            potentiometerColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // pilotLampColorGrp
            // 
            // 
            // 
            // 
            pilotLampColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            pilotLampColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pilotLampColorGrp.BackStyle.BorderBottomWidth = 1;
            pilotLampColorGrp.BackStyle.BorderColor = Color.White;
            pilotLampColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pilotLampColorGrp.BackStyle.BorderLeftWidth = 1;
            pilotLampColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pilotLampColorGrp.BackStyle.BorderRightWidth = 1;
            pilotLampColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pilotLampColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            pilotLampColorGrp.Name = "pilotLampColorGrp";
            pilotLampColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            pilotLampColorGrp.Tag = "TXT=WNV_PART_LIST_PILOTLAMP";
            pilotLampColorGrp.Text = "Pilot Lamp";
            // 
            // 
            // 
            pilotLampColorGrp.TitleHotStyle.BackColor = Color.White;
            pilotLampColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            pilotLampColorGrp.TitleHotStyle.CornerDiameter = 3;
            pilotLampColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pilotLampColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            pilotLampColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            pilotLampColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            pilotLampColorGrp.TitleStyle.BackColor = Color.White;
            pilotLampColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            pilotLampColorGrp.TitleStyle.CornerDiameter = 3;
            pilotLampColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pilotLampColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            pilotLampColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            pilotLampColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // multiStateLampColorGrp
            // 
            // 
            // 
            // 
            multiStateLampColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            multiStateLampColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            multiStateLampColorGrp.BackStyle.BorderBottomWidth = 1;
            multiStateLampColorGrp.BackStyle.BorderColor = Color.White;
            multiStateLampColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            multiStateLampColorGrp.BackStyle.BorderLeftWidth = 1;
            multiStateLampColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            multiStateLampColorGrp.BackStyle.BorderRightWidth = 1;
            multiStateLampColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            multiStateLampColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            multiStateLampColorGrp.Name = "multiStateLampColorGrp";
            multiStateLampColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            multiStateLampColorGrp.Tag = "TXT=WNV_PART_LIST_MULTISTATE_LAMP";
            multiStateLampColorGrp.Text = "Multi-State Lamp";
            // 
            // 
            // 
            multiStateLampColorGrp.TitleHotStyle.BackColor = Color.White;
            multiStateLampColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            multiStateLampColorGrp.TitleHotStyle.CornerDiameter = 3;
            multiStateLampColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            multiStateLampColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            multiStateLampColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            multiStateLampColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            multiStateLampColorGrp.TitleStyle.BackColor = Color.White;
            multiStateLampColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            multiStateLampColorGrp.TitleStyle.CornerDiameter = 3;
            multiStateLampColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            multiStateLampColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            multiStateLampColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            multiStateLampColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // numericalInputColorGrp
            // 
            // 
            // 
            // 
            numericalInputColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            numericalInputColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            numericalInputColorGrp.BackStyle.BorderBottomWidth = 1;
            numericalInputColorGrp.BackStyle.BorderColor = Color.White;
            numericalInputColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            numericalInputColorGrp.BackStyle.BorderLeftWidth = 1;
            numericalInputColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            numericalInputColorGrp.BackStyle.BorderRightWidth = 1;
            numericalInputColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numericalInputColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            numericalInputColorGrp.Name = "numericalInputColorGrp";
            numericalInputColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            numericalInputColorGrp.Tag = "TXT=WNV_PART_LIST_NUMERICINPUT";
            numericalInputColorGrp.Text = "Numerical Input";
            // 
            // 
            // 
            numericalInputColorGrp.TitleHotStyle.BackColor = Color.White;
            numericalInputColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            numericalInputColorGrp.TitleHotStyle.CornerDiameter = 3;
            numericalInputColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numericalInputColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalInputColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalInputColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            numericalInputColorGrp.TitleStyle.BackColor = Color.White;
            numericalInputColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            numericalInputColorGrp.TitleStyle.CornerDiameter = 3;
            numericalInputColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numericalInputColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalInputColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalInputColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // characterInputColorGrp
            // 
            // 
            // 
            // 
            characterInputColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            characterInputColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            characterInputColorGrp.BackStyle.BorderBottomWidth = 1;
            characterInputColorGrp.BackStyle.BorderColor = Color.White;
            characterInputColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            characterInputColorGrp.BackStyle.BorderLeftWidth = 1;
            characterInputColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            characterInputColorGrp.BackStyle.BorderRightWidth = 1;
            characterInputColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            characterInputColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            characterInputColorGrp.Name = "characterInputColorGrp";
            characterInputColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            characterInputColorGrp.Tag = "TXT=WNV_PART_LIST_CHARACTER_INPUT";
            characterInputColorGrp.Text = "Character Input";
            // 
            // 
            // 
            characterInputColorGrp.TitleHotStyle.BackColor = Color.White;
            characterInputColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            characterInputColorGrp.TitleHotStyle.CornerDiameter = 3;
            characterInputColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            characterInputColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            characterInputColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            characterInputColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            characterInputColorGrp.TitleStyle.BackColor = Color.White;
            characterInputColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            characterInputColorGrp.TitleStyle.CornerDiameter = 3;
            characterInputColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            characterInputColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            characterInputColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            characterInputColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // pictureDisplayColorGrp
            // 
            // 
            // 
            // 
            pictureDisplayColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            pictureDisplayColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pictureDisplayColorGrp.BackStyle.BorderBottomWidth = 1;
            pictureDisplayColorGrp.BackStyle.BorderColor = Color.White;
            pictureDisplayColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pictureDisplayColorGrp.BackStyle.BorderLeftWidth = 1;
            pictureDisplayColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pictureDisplayColorGrp.BackStyle.BorderRightWidth = 1;
            pictureDisplayColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pictureDisplayColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            pictureDisplayColorGrp.Name = "pictureDisplayColorGrp";
            pictureDisplayColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            pictureDisplayColorGrp.Tag = "TXT=WNV_OBJECTLIST_TYPENAME_PICTUREDISPLAY_50";
            pictureDisplayColorGrp.Text = "Picture Display";
            // 
            // 
            // 
            pictureDisplayColorGrp.TitleHotStyle.BackColor = Color.White;
            pictureDisplayColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            pictureDisplayColorGrp.TitleHotStyle.CornerDiameter = 3;
            pictureDisplayColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pictureDisplayColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            pictureDisplayColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            pictureDisplayColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            pictureDisplayColorGrp.TitleStyle.BackColor = Color.White;
            pictureDisplayColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            pictureDisplayColorGrp.TitleStyle.CornerDiameter = 3;
            pictureDisplayColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pictureDisplayColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            pictureDisplayColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            pictureDisplayColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // videoDisplayColorGrp
            // 
            // 
            // 
            // 
            videoDisplayColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            videoDisplayColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            videoDisplayColorGrp.BackStyle.BorderBottomWidth = 1;
            videoDisplayColorGrp.BackStyle.BorderColor = Color.White;
            videoDisplayColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            videoDisplayColorGrp.BackStyle.BorderLeftWidth = 1;
            videoDisplayColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            videoDisplayColorGrp.BackStyle.BorderRightWidth = 1;
            videoDisplayColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            videoDisplayColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            videoDisplayColorGrp.Name = "videoDisplayColorGrp";
            videoDisplayColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            videoDisplayColorGrp.Tag = "TXT=WNV_PART_LIST_VIDEODISPLAY";
            videoDisplayColorGrp.Text = "Video Display";
            // 
            // 
            // 
            videoDisplayColorGrp.TitleHotStyle.BackColor = Color.White;
            videoDisplayColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            videoDisplayColorGrp.TitleHotStyle.CornerDiameter = 3;
            videoDisplayColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            videoDisplayColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            videoDisplayColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            videoDisplayColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            videoDisplayColorGrp.TitleStyle.BackColor = Color.White;
            videoDisplayColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            videoDisplayColorGrp.TitleStyle.CornerDiameter = 3;
            videoDisplayColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            videoDisplayColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            videoDisplayColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            videoDisplayColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // messageDisplayColorGrp
            // 
            // 
            // 
            // 
            messageDisplayColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            messageDisplayColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messageDisplayColorGrp.BackStyle.BorderBottomWidth = 1;
            messageDisplayColorGrp.BackStyle.BorderColor = Color.White;
            messageDisplayColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messageDisplayColorGrp.BackStyle.BorderLeftWidth = 1;
            messageDisplayColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messageDisplayColorGrp.BackStyle.BorderRightWidth = 1;
            messageDisplayColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            messageDisplayColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            messageDisplayColorGrp.Name = "messageDisplayColorGrp";
            messageDisplayColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            messageDisplayColorGrp.Tag = "TXT=WNV_PART_LIST_MESSAGEDISPLAY";
            messageDisplayColorGrp.Text = "Message Display";
            // 
            // 
            // 
            messageDisplayColorGrp.TitleHotStyle.BackColor = Color.White;
            messageDisplayColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            messageDisplayColorGrp.TitleHotStyle.CornerDiameter = 3;
            messageDisplayColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            messageDisplayColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            messageDisplayColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            messageDisplayColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            messageDisplayColorGrp.TitleStyle.BackColor = Color.White;
            messageDisplayColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            messageDisplayColorGrp.TitleStyle.CornerDiameter = 3;
            messageDisplayColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            messageDisplayColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            messageDisplayColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            messageDisplayColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // messageSwitchingDisplayColorGrp
            // 
            // 
            // 
            // 
            messageSwitchingDisplayColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            messageSwitchingDisplayColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messageSwitchingDisplayColorGrp.BackStyle.BorderBottomWidth = 1;
            messageSwitchingDisplayColorGrp.BackStyle.BorderColor = Color.White;
            messageSwitchingDisplayColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messageSwitchingDisplayColorGrp.BackStyle.BorderLeftWidth = 1;
            messageSwitchingDisplayColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messageSwitchingDisplayColorGrp.BackStyle.BorderRightWidth = 1;
            messageSwitchingDisplayColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            messageSwitchingDisplayColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            messageSwitchingDisplayColorGrp.Name = "messageSwitchingDisplayColorGrp";
            messageSwitchingDisplayColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            messageSwitchingDisplayColorGrp.Tag = "TXT=WNV_PART_LIST_MESSAGESWITCHINGDISPLAY";
            messageSwitchingDisplayColorGrp.Text = "Message Switching Display";
            // 
            // 
            // 
            messageSwitchingDisplayColorGrp.TitleHotStyle.BackColor = Color.White;
            messageSwitchingDisplayColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            messageSwitchingDisplayColorGrp.TitleHotStyle.CornerDiameter = 3;
            messageSwitchingDisplayColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            messageSwitchingDisplayColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            messageSwitchingDisplayColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            messageSwitchingDisplayColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            messageSwitchingDisplayColorGrp.TitleStyle.BackColor = Color.White;
            messageSwitchingDisplayColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            messageSwitchingDisplayColorGrp.TitleStyle.CornerDiameter = 3;
            messageSwitchingDisplayColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            messageSwitchingDisplayColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            messageSwitchingDisplayColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            messageSwitchingDisplayColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // alarmListDisplayColorGrp
            // 
            // 
            // 
            // 
            alarmListDisplayColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            alarmListDisplayColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            alarmListDisplayColorGrp.BackStyle.BorderBottomWidth = 1;
            alarmListDisplayColorGrp.BackStyle.BorderColor = Color.White;
            alarmListDisplayColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            alarmListDisplayColorGrp.BackStyle.BorderLeftWidth = 1;
            alarmListDisplayColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            alarmListDisplayColorGrp.BackStyle.BorderRightWidth = 1;
            alarmListDisplayColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            alarmListDisplayColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            alarmListDisplayColorGrp.Name = "alarmListDisplayColorGrp";
            alarmListDisplayColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            alarmListDisplayColorGrp.Tag = "TXT=WNV_PART_LIST_ALARMLISTDISPLAY";
            alarmListDisplayColorGrp.Text = "Alarm List Display";
            // 
            // 
            // 
            alarmListDisplayColorGrp.TitleHotStyle.BackColor = Color.White;
            alarmListDisplayColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            alarmListDisplayColorGrp.TitleHotStyle.CornerDiameter = 3;
            alarmListDisplayColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            alarmListDisplayColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmListDisplayColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmListDisplayColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            alarmListDisplayColorGrp.TitleStyle.BackColor = Color.White;
            alarmListDisplayColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            alarmListDisplayColorGrp.TitleStyle.CornerDiameter = 3;
            alarmListDisplayColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            alarmListDisplayColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmListDisplayColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmListDisplayColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // alarmLogDisplayColorGrp
            // 
            // 
            // 
            // 
            alarmLogDisplayColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            alarmLogDisplayColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            alarmLogDisplayColorGrp.BackStyle.BorderBottomWidth = 1;
            alarmLogDisplayColorGrp.BackStyle.BorderColor = Color.White;
            alarmLogDisplayColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            alarmLogDisplayColorGrp.BackStyle.BorderLeftWidth = 1;
            alarmLogDisplayColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            alarmLogDisplayColorGrp.BackStyle.BorderRightWidth = 1;
            alarmLogDisplayColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            alarmLogDisplayColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            alarmLogDisplayColorGrp.Name = "alarmLogDisplayColorGrp";
            alarmLogDisplayColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            alarmLogDisplayColorGrp.Tag = "TXT=WNV_PART_LIST_ALARMLOGDISPLAY";
            alarmLogDisplayColorGrp.Text = "Alarm Log Display";
            // 
            // 
            // 
            alarmLogDisplayColorGrp.TitleHotStyle.BackColor = Color.White;
            alarmLogDisplayColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            alarmLogDisplayColorGrp.TitleHotStyle.CornerDiameter = 3;
            alarmLogDisplayColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            alarmLogDisplayColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmLogDisplayColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmLogDisplayColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            alarmLogDisplayColorGrp.TitleStyle.BackColor = Color.White;
            alarmLogDisplayColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            alarmLogDisplayColorGrp.TitleStyle.CornerDiameter = 3;
            alarmLogDisplayColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            alarmLogDisplayColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmLogDisplayColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmLogDisplayColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // dataLogDisplayColorGrp
            // 
            // 
            // 
            // 
            dataLogDisplayColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            dataLogDisplayColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dataLogDisplayColorGrp.BackStyle.BorderBottomWidth = 1;
            dataLogDisplayColorGrp.BackStyle.BorderColor = Color.White;
            dataLogDisplayColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dataLogDisplayColorGrp.BackStyle.BorderLeftWidth = 1;
            dataLogDisplayColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dataLogDisplayColorGrp.BackStyle.BorderRightWidth = 1;
            dataLogDisplayColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataLogDisplayColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            dataLogDisplayColorGrp.Name = "dataLogDisplayColorGrp";
            dataLogDisplayColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            dataLogDisplayColorGrp.Tag = "TXT=WNV_PART_LIST_DATALOGDISPLAY";
            dataLogDisplayColorGrp.Text = "Data Log Display";
            // 
            // 
            // 
            dataLogDisplayColorGrp.TitleHotStyle.BackColor = Color.White;
            dataLogDisplayColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            dataLogDisplayColorGrp.TitleHotStyle.CornerDiameter = 3;
            dataLogDisplayColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataLogDisplayColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            dataLogDisplayColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            dataLogDisplayColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            dataLogDisplayColorGrp.TitleStyle.BackColor = Color.White;
            dataLogDisplayColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            dataLogDisplayColorGrp.TitleStyle.CornerDiameter = 3;
            dataLogDisplayColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataLogDisplayColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            dataLogDisplayColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            dataLogDisplayColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // numericalDisplayColorGrp
            // 
            // 
            // 
            // 
            numericalDisplayColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            numericalDisplayColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            numericalDisplayColorGrp.BackStyle.BorderBottomWidth = 1;
            numericalDisplayColorGrp.BackStyle.BorderColor = Color.White;
            numericalDisplayColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            numericalDisplayColorGrp.BackStyle.BorderLeftWidth = 1;
            numericalDisplayColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            numericalDisplayColorGrp.BackStyle.BorderRightWidth = 1;
            numericalDisplayColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numericalDisplayColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            numericalDisplayColorGrp.Name = "numericalDisplayColorGrp";
            numericalDisplayColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            numericalDisplayColorGrp.Tag = "TXT=WNV_PART_LIST_NUMERICALDISPLAY";
            numericalDisplayColorGrp.Text = "Numerical Display";
            // 
            // 
            // 
            numericalDisplayColorGrp.TitleHotStyle.BackColor = Color.White;
            numericalDisplayColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            numericalDisplayColorGrp.TitleHotStyle.CornerDiameter = 3;
            numericalDisplayColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numericalDisplayColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalDisplayColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalDisplayColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            numericalDisplayColorGrp.TitleStyle.BackColor = Color.White;
            numericalDisplayColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            numericalDisplayColorGrp.TitleStyle.CornerDiameter = 3;
            numericalDisplayColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numericalDisplayColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalDisplayColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalDisplayColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // calendarColorGrp
            // 
            // 
            // 
            // 
            calendarColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            calendarColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            calendarColorGrp.BackStyle.BorderBottomWidth = 1;
            calendarColorGrp.BackStyle.BorderColor = Color.White;
            calendarColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            calendarColorGrp.BackStyle.BorderLeftWidth = 1;
            calendarColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            calendarColorGrp.BackStyle.BorderRightWidth = 1;
            calendarColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            calendarColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            calendarColorGrp.Name = "calendarColorGrp";
            calendarColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            calendarColorGrp.Tag = "TXT=WNV_PART_LIST_CALENDAR";
            calendarColorGrp.Text = "Calendar";
            // 
            // 
            // 
            calendarColorGrp.TitleHotStyle.BackColor = Color.White;
            calendarColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            calendarColorGrp.TitleHotStyle.CornerDiameter = 3;
            calendarColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            calendarColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            calendarColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            calendarColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            calendarColorGrp.TitleStyle.BackColor = Color.White;
            calendarColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            calendarColorGrp.TitleStyle.CornerDiameter = 3;
            calendarColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            calendarColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            calendarColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            calendarColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // barChartColorGrp
            // 
            // 
            // 
            // 
            barChartColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            barChartColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            barChartColorGrp.BackStyle.BorderBottomWidth = 1;
            barChartColorGrp.BackStyle.BorderColor = Color.White;
            barChartColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            barChartColorGrp.BackStyle.BorderLeftWidth = 1;
            barChartColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            barChartColorGrp.BackStyle.BorderRightWidth = 1;
            barChartColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            barChartColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            barChartColorGrp.Name = "barChartColorGrp";
            barChartColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            barChartColorGrp.Tag = "TXT=WNV_PART_LIST_BARCHART";
            barChartColorGrp.Text = "Bar Chart";
            // 
            // 
            // 
            barChartColorGrp.TitleHotStyle.BackColor = Color.White;
            barChartColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            barChartColorGrp.TitleHotStyle.CornerDiameter = 3;
            barChartColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            barChartColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            barChartColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            barChartColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            barChartColorGrp.TitleStyle.BackColor = Color.White;
            barChartColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            barChartColorGrp.TitleStyle.CornerDiameter = 3;
            barChartColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            barChartColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            barChartColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            barChartColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // lineChartColorGrp
            // 
            // 
            // 
            // 
            lineChartColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            lineChartColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            lineChartColorGrp.BackStyle.BorderBottomWidth = 1;
            lineChartColorGrp.BackStyle.BorderColor = Color.White;
            lineChartColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            lineChartColorGrp.BackStyle.BorderLeftWidth = 1;
            lineChartColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            lineChartColorGrp.BackStyle.BorderRightWidth = 1;
            lineChartColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lineChartColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            lineChartColorGrp.Name = "lineChartColorGrp";
            lineChartColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            lineChartColorGrp.Tag = "TXT=WNV_PART_LIST_LINECHART";
            lineChartColorGrp.Text = "line Chart";
            // 
            // 
            // 
            lineChartColorGrp.TitleHotStyle.BackColor = Color.White;
            lineChartColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            lineChartColorGrp.TitleHotStyle.CornerDiameter = 3;
            lineChartColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lineChartColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            lineChartColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            lineChartColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            lineChartColorGrp.TitleStyle.BackColor = Color.White;
            lineChartColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            lineChartColorGrp.TitleStyle.CornerDiameter = 3;
            lineChartColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lineChartColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            lineChartColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            lineChartColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // pieChartColorGrp
            // 
            // 
            // 
            // 
            pieChartColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            pieChartColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pieChartColorGrp.BackStyle.BorderBottomWidth = 1;
            pieChartColorGrp.BackStyle.BorderColor = Color.White;
            pieChartColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pieChartColorGrp.BackStyle.BorderLeftWidth = 1;
            pieChartColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pieChartColorGrp.BackStyle.BorderRightWidth = 1;
            pieChartColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pieChartColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            pieChartColorGrp.Name = "pieChartColorGrp";
            pieChartColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            pieChartColorGrp.Tag = "TXT=WNV_PART_LIST_PIECHART";
            pieChartColorGrp.Text = "Pie Chart";
            // 
            // 
            // 
            pieChartColorGrp.TitleHotStyle.BackColor = Color.White;
            pieChartColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            pieChartColorGrp.TitleHotStyle.CornerDiameter = 3;
            pieChartColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pieChartColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            pieChartColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            pieChartColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            pieChartColorGrp.TitleStyle.BackColor = Color.White;
            pieChartColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            pieChartColorGrp.TitleStyle.CornerDiameter = 3;
            pieChartColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pieChartColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            pieChartColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            pieChartColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // meterColorGrp
            // 
            // 
            // 
            // 
            meterColorGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            meterColorGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            meterColorGrp.BackStyle.BorderBottomWidth = 1;
            meterColorGrp.BackStyle.BorderColor = Color.White;
            meterColorGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            meterColorGrp.BackStyle.BorderLeftWidth = 1;
            meterColorGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            meterColorGrp.BackStyle.BorderRightWidth = 1;
            meterColorGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            meterColorGrp.Cursor = System.Windows.Forms.Cursors.Default;
            meterColorGrp.Name = "meterColorGrp";
            meterColorGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            meterColorGrp.Tag = "TXT=WNV_PART_LIST_METER";
            meterColorGrp.Text = "Meter";
            // 
            // 
            // 
            meterColorGrp.TitleHotStyle.BackColor = Color.White;
            meterColorGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            meterColorGrp.TitleHotStyle.CornerDiameter = 3;
            meterColorGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            meterColorGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            meterColorGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            meterColorGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            meterColorGrp.TitleStyle.BackColor = Color.White;
            meterColorGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            meterColorGrp.TitleStyle.CornerDiameter = 3;
            meterColorGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            meterColorGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            meterColorGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            meterColorGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // lblBackgroundColor
            // 
            lblBackgroundColor.BackColor = Color.White;
            // 
            // 
            // 
            lblBackgroundColor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblBackgroundColor.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblBackgroundColor.Location = new Point(1, 11);
            lblBackgroundColor.Name = "lblBackgroundColor";
            lblBackgroundColor.Size = new Size(743, 21);
            lblBackgroundColor.TabIndex = 0;
            lblBackgroundColor.Tag = "TXT=WNV_TXT_SCREEN_BACKGROUND_COLOR";
            lblBackgroundColor.Text = "Screen Background Color";
            // 
            // lblColorsBaseScreen
            // 
            lblColorsBaseScreen.BackColor = Color.Transparent;
            // 
            // 
            // 
            lblColorsBaseScreen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblColorsBaseScreen.Location = new Point(25, 41);
            lblColorsBaseScreen.Name = "lblColorsBaseScreen";
            lblColorsBaseScreen.Size = new Size(79, 21);
            lblColorsBaseScreen.TabIndex = 1;
            lblColorsBaseScreen.Tag = "TXT=WNV_TXT_COLOR_BASE_SCREEN_BACKGROUND_COLOR";
            lblColorsBaseScreen.Text = "Ba&se Screen:";
            // 
            // lblColorsPopupScreen
            // 
            lblColorsPopupScreen.BackColor = Color.Transparent;
            // 
            // 
            // 
            lblColorsPopupScreen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblColorsPopupScreen.Location = new Point(215, 41);
            lblColorsPopupScreen.Name = "lblColorsPopupScreen";
            lblColorsPopupScreen.Size = new Size(92, 21);
            lblColorsPopupScreen.TabIndex = 3;
            lblColorsPopupScreen.Tag = "TXT=WNV_TXT_COLOR_POPUP_SCREEN_BACKGROUND_COLOR";
            lblColorsPopupScreen.Text = "&Popup Screen:";
            // 
            // lineLabelColorPanel
            // 
            lineLabelColorPanel.BackColor = SystemColors.Control;
            lineLabelColorPanel.Location = new Point(5, 81);
            lineLabelColorPanel.Name = "lineLabelColorPanel";
            lineLabelColorPanel.Size = new Size(718, 3);
            lineLabelColorPanel.TabIndex = 7;
            // 
            // monoPanel
            // 
            monoPanel.BackColor = Color.White;
            monoPanel.Controls.Add(lblMonoObjectProperties);
            monoPanel.Controls.Add(lblMonoPasswordInputScreen);
            monoPanel.Controls.Add(explorerBarMono);
            monoPanel.Controls.Add(lblBackgroundMono);
            monoPanel.Controls.Add(lblMonoBaseScreen);
            monoPanel.Controls.Add(lblMonoPopupScreen);
            monoPanel.Controls.Add(lineLabelMonoPanel);
            monoPanel.Location = new System.Drawing.Point(5, 105);
            monoPanel.Name = "monoPanel";
            monoPanel.Size = new Size(745, 1094);
            monoPanel.TabIndex = 0;
            // 
            // lblMonoObjectProperties
            // 
            lblMonoObjectProperties.BackColor = Color.White;
            // 
            // 
            // 
            lblMonoObjectProperties.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblMonoObjectProperties.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMonoObjectProperties.Location = new Point(2, 98);
            lblMonoObjectProperties.Name = "lblMonoObjectProperties";
            lblMonoObjectProperties.Size = new Size(743, 21);
            lblMonoObjectProperties.TabIndex = 8;
            lblMonoObjectProperties.Tag = "TXT=WNV_TXT_OPTIONS_PARTS_PROPERTIES";
            lblMonoObjectProperties.Text = "Part Properties";
            // 
            // lblMonoPasswordInputScreen
            // 
            lblMonoPasswordInputScreen.BackColor = Color.Transparent;
            // 
            // 
            // 
            lblMonoPasswordInputScreen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblMonoPasswordInputScreen.Location = new Point(392, 38);
            lblMonoPasswordInputScreen.Name = "lblMonoPasswordInputScreen";
            lblMonoPasswordInputScreen.Size = new Size(138, 21);
            lblMonoPasswordInputScreen.TabIndex = 5;
            lblMonoPasswordInputScreen.Tag = "TXT=WNV_TXT_MONOCHROME_PASSWORD_SCREEN_BACKGROUND_COLOR";
            lblMonoPasswordInputScreen.Text = "Pass&word Input Screen:";
            // 
            // explorerBarMono
            // 
            explorerBarMono.AccessibleRole = AccessibleRole.ToolBar;
            explorerBarMono.BackColor = SystemColors.Control;
            explorerBarMono.BackgroundImageLayout = ImageLayout.Center;
            // 
            // 
            // 
            explorerBarMono.BackStyle.BackColor = Color.White;
            explorerBarMono.BackStyle.BackColor2 = Color.White;
            explorerBarMono.BackStyle.BackColorGradientAngle = 90;
            explorerBarMono.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            explorerBarMono.Cursor = System.Windows.Forms.Cursors.Default;
            explorerBarMono.GroupImages = null;
            explorerBarMono.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] { bitbuttonMonoGrp, wordbuttonMonoGrp, screenbuttonMonoGrp, printButtonMonoGrp, keyButtonMonoGrp, multiButtonMonoGrp, keyPadMonoGrp, selectorSwitchMonoGrp, potentiometerMonoGrp, pilotLampMonoGrp, multiStateLampMonoGrp, numericalInputMonoGrp, characterInputMonoGrp, pictureDisplayMonoGrp, messageDisplayMonoGrp, messageSwitchingDisplayMonoGrp, alarmListDisplayMonoGrp, alarmLogDisplayMonoGrp, dataLogDisplayMonoGrp, numericalDisplayMonoGrp, calendarMonoGrp, barChartMonoGrp, lineChartMonoGrp, pieChartMonoGrp, meterMonoGrp });
            explorerBarMono.Images = null;
            explorerBarMono.Location = new System.Drawing.Point(5, 125);
            explorerBarMono.Name = "explorerBarMono";
            explorerBarMono.Size = new Size(736, 11700);
            explorerBarMono.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            explorerBarMono.TabIndex = 9;
            explorerBarMono.Text = "explorerBar1";
            // 
            // bitbuttonMonoGrp
            // 
            // 
            // 
            // 
            bitbuttonMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            bitbuttonMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            bitbuttonMonoGrp.BackStyle.BorderBottomWidth = 1;
            bitbuttonMonoGrp.BackStyle.BorderColor = Color.White;
            bitbuttonMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            bitbuttonMonoGrp.BackStyle.BorderLeftWidth = 1;
            bitbuttonMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            bitbuttonMonoGrp.BackStyle.BorderRightWidth = 1;
            bitbuttonMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            bitbuttonMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            bitbuttonMonoGrp.Name = "bitbuttonMonoGrp";
            bitbuttonMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            bitbuttonMonoGrp.Tag = "TXT=WNV_PART_LIST_BITBUTTON";
            bitbuttonMonoGrp.Text = "Bit Button";
            // 
            // 
            // 
            bitbuttonMonoGrp.TitleHotStyle.BackColor = Color.White;
            bitbuttonMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            bitbuttonMonoGrp.TitleHotStyle.CornerDiameter = 3;
            bitbuttonMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            bitbuttonMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            bitbuttonMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            bitbuttonMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            bitbuttonMonoGrp.TitleStyle.BackColor = Color.White;
            bitbuttonMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            bitbuttonMonoGrp.TitleStyle.CornerDiameter = 3;
            bitbuttonMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            bitbuttonMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            bitbuttonMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            bitbuttonMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // wordbuttonMonoGrp
            // 
            // 
            // 
            // 
            wordbuttonMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            wordbuttonMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            wordbuttonMonoGrp.BackStyle.BorderBottomWidth = 1;
            wordbuttonMonoGrp.BackStyle.BorderColor = Color.White;
            wordbuttonMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            wordbuttonMonoGrp.BackStyle.BorderLeftWidth = 1;
            wordbuttonMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            wordbuttonMonoGrp.BackStyle.BorderRightWidth = 1;
            wordbuttonMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            wordbuttonMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            wordbuttonMonoGrp.Name = "wordbuttonMonoGrp";
            wordbuttonMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            wordbuttonMonoGrp.Tag = "TXT=WNV_PART_LIST_WORDBUTTON";
            wordbuttonMonoGrp.Text = "Word Button";
            // 
            // 
            // 
            wordbuttonMonoGrp.TitleHotStyle.BackColor = Color.White;
            wordbuttonMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            wordbuttonMonoGrp.TitleHotStyle.CornerDiameter = 3;
            wordbuttonMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            wordbuttonMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            wordbuttonMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            wordbuttonMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            wordbuttonMonoGrp.TitleStyle.BackColor = Color.White;
            wordbuttonMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            wordbuttonMonoGrp.TitleStyle.CornerDiameter = 3;
            wordbuttonMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            wordbuttonMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            wordbuttonMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            wordbuttonMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // screenbuttonMonoGrp
            // 
            // 
            // 
            // 
            screenbuttonMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            screenbuttonMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            screenbuttonMonoGrp.BackStyle.BorderBottomWidth = 1;
            screenbuttonMonoGrp.BackStyle.BorderColor = Color.White;
            screenbuttonMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            screenbuttonMonoGrp.BackStyle.BorderLeftWidth = 1;
            screenbuttonMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            screenbuttonMonoGrp.BackStyle.BorderRightWidth = 1;
            screenbuttonMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            screenbuttonMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            screenbuttonMonoGrp.Name = "screenbuttonMonoGrp";
            screenbuttonMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            screenbuttonMonoGrp.Tag = "TXT=WNV_PART_LIST_GOTOSCREENBUTTON";
            screenbuttonMonoGrp.Text = "Goto Screen Button";
            // 
            // 
            // 
            screenbuttonMonoGrp.TitleHotStyle.BackColor = Color.White;
            screenbuttonMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            screenbuttonMonoGrp.TitleHotStyle.CornerDiameter = 3;
            screenbuttonMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            screenbuttonMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            screenbuttonMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            screenbuttonMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            screenbuttonMonoGrp.TitleStyle.BackColor = Color.White;
            screenbuttonMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            screenbuttonMonoGrp.TitleStyle.CornerDiameter = 3;
            screenbuttonMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            screenbuttonMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            screenbuttonMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            screenbuttonMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // printButtonMonoGrp
            // 
            // 
            // 
            // 
            printButtonMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            printButtonMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            printButtonMonoGrp.BackStyle.BorderBottomWidth = 1;
            printButtonMonoGrp.BackStyle.BorderColor = Color.White;
            printButtonMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            printButtonMonoGrp.BackStyle.BorderLeftWidth = 1;
            printButtonMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            printButtonMonoGrp.BackStyle.BorderRightWidth = 1;
            printButtonMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            printButtonMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            printButtonMonoGrp.Name = "printButtonMonoGrp";
            printButtonMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            printButtonMonoGrp.Tag = "TXT=WNV_PART_LIST_PRINTBUTTON";
            printButtonMonoGrp.Text = "Print Button";
            // 
            // 
            // 
            printButtonMonoGrp.TitleHotStyle.BackColor = Color.White;
            printButtonMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            printButtonMonoGrp.TitleHotStyle.CornerDiameter = 3;
            printButtonMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            printButtonMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            printButtonMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            printButtonMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            printButtonMonoGrp.TitleStyle.BackColor = Color.White;
            printButtonMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            printButtonMonoGrp.TitleStyle.CornerDiameter = 3;
            printButtonMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            printButtonMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            printButtonMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            printButtonMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // keyButtonMonoGrp
            // 
            // 
            // 
            // 
            keyButtonMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            keyButtonMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            keyButtonMonoGrp.BackStyle.BorderBottomWidth = 1;
            keyButtonMonoGrp.BackStyle.BorderColor = Color.White;
            keyButtonMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            keyButtonMonoGrp.BackStyle.BorderLeftWidth = 1;
            keyButtonMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            keyButtonMonoGrp.BackStyle.BorderRightWidth = 1;
            keyButtonMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            keyButtonMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            keyButtonMonoGrp.Name = "keyButtonMonoGrp";
            keyButtonMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            keyButtonMonoGrp.Tag = "TXT=WNV_PART_LIST_KEYBUTTON";
            keyButtonMonoGrp.Text = "Key Button";
            // 
            // 
            // 
            keyButtonMonoGrp.TitleHotStyle.BackColor = Color.White;
            keyButtonMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            keyButtonMonoGrp.TitleHotStyle.CornerDiameter = 3;
            keyButtonMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            keyButtonMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            keyButtonMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            keyButtonMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            keyButtonMonoGrp.TitleStyle.BackColor = Color.White;
            keyButtonMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            keyButtonMonoGrp.TitleStyle.CornerDiameter = 3;
            keyButtonMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            keyButtonMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            keyButtonMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            keyButtonMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // multiButtonMonoGrp
            // 
            // 
            // 
            // 
            multiButtonMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            multiButtonMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            multiButtonMonoGrp.BackStyle.BorderBottomWidth = 1;
            multiButtonMonoGrp.BackStyle.BorderColor = Color.White;
            multiButtonMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            multiButtonMonoGrp.BackStyle.BorderLeftWidth = 1;
            multiButtonMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            multiButtonMonoGrp.BackStyle.BorderRightWidth = 1;
            multiButtonMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            multiButtonMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            multiButtonMonoGrp.Name = "multiButtonMonoGrp";
            multiButtonMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            multiButtonMonoGrp.Tag = "TXT=WNV_PART_LIST_MULTIBUTTON";
            multiButtonMonoGrp.Text = "Multi-Button";
            // 
            // 
            // 
            multiButtonMonoGrp.TitleHotStyle.BackColor = Color.White;
            multiButtonMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            multiButtonMonoGrp.TitleHotStyle.CornerDiameter = 3;
            multiButtonMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            multiButtonMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            multiButtonMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            multiButtonMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            multiButtonMonoGrp.TitleStyle.BackColor = Color.White;
            multiButtonMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            multiButtonMonoGrp.TitleStyle.CornerDiameter = 3;
            multiButtonMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            multiButtonMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            multiButtonMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            multiButtonMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // keyPadMonoGrp
            // 
            // 
            // 
            // 
            keyPadMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            keyPadMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            keyPadMonoGrp.BackStyle.BorderBottomWidth = 1;
            keyPadMonoGrp.BackStyle.BorderColor = Color.White;
            keyPadMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            keyPadMonoGrp.BackStyle.BorderLeftWidth = 1;
            keyPadMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            keyPadMonoGrp.BackStyle.BorderRightWidth = 1;
            keyPadMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            keyPadMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            keyPadMonoGrp.Name = "keyPadMonoGrp";
            keyPadMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            keyPadMonoGrp.Tag = "TXT=WNV_PART_LIST_KEYPAD";
            keyPadMonoGrp.Text = "Keypad";
            // 
            // 
            // 
            keyPadMonoGrp.TitleHotStyle.BackColor = Color.White;
            keyPadMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            keyPadMonoGrp.TitleHotStyle.CornerDiameter = 3;
            keyPadMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            keyPadMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            keyPadMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            keyPadMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            keyPadMonoGrp.TitleStyle.BackColor = Color.White;
            keyPadMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            keyPadMonoGrp.TitleStyle.CornerDiameter = 3;
            keyPadMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            keyPadMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            keyPadMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            keyPadMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // selectorSwitchMonoGrp
            // 
            // 
            // 
            // 
            selectorSwitchMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            selectorSwitchMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            selectorSwitchMonoGrp.BackStyle.BorderBottomWidth = 1;
            selectorSwitchMonoGrp.BackStyle.BorderColor = Color.White;
            selectorSwitchMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            selectorSwitchMonoGrp.BackStyle.BorderLeftWidth = 1;
            selectorSwitchMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            selectorSwitchMonoGrp.BackStyle.BorderRightWidth = 1;
            selectorSwitchMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            selectorSwitchMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            selectorSwitchMonoGrp.Name = "selectorSwitchMonoGrp";
            selectorSwitchMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            selectorSwitchMonoGrp.Tag = "TXT=WNV_PART_LIST_SELECTORSWITCH";
            selectorSwitchMonoGrp.Text = "Selector Switch";
            // 
            // 
            // 
            selectorSwitchMonoGrp.TitleHotStyle.BackColor = Color.White;
            selectorSwitchMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            selectorSwitchMonoGrp.TitleHotStyle.CornerDiameter = 3;
            selectorSwitchMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            selectorSwitchMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            selectorSwitchMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            selectorSwitchMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            selectorSwitchMonoGrp.TitleStyle.BackColor = Color.White;
            selectorSwitchMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            selectorSwitchMonoGrp.TitleStyle.CornerDiameter = 3;
            selectorSwitchMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            selectorSwitchMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            selectorSwitchMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            selectorSwitchMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // potentiometerMonoGrp
            // 
            // 
            // 
            // 
            potentiometerMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            potentiometerMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            potentiometerMonoGrp.BackStyle.BorderBottomWidth = 1;
            potentiometerMonoGrp.BackStyle.BorderColor = Color.White;
            potentiometerMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            potentiometerMonoGrp.BackStyle.BorderLeftWidth = 1;
            potentiometerMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            potentiometerMonoGrp.BackStyle.BorderRightWidth = 1;
            potentiometerMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            potentiometerMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            potentiometerMonoGrp.Name = "potentiometerMonoGrp";
            potentiometerMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            potentiometerMonoGrp.Tag = "TXT=WNV_PART_LIST_POTENTIOMETER";
            potentiometerMonoGrp.Text = "Potentiometer";
            // 
            // 
            // 
            potentiometerMonoGrp.TitleHotStyle.BackColor = Color.White;
            potentiometerMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            potentiometerMonoGrp.TitleHotStyle.CornerDiameter = 3;
            potentiometerMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            potentiometerMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            potentiometerMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            potentiometerMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            potentiometerMonoGrp.TitleStyle.BackColor = Color.White;
            potentiometerMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            potentiometerMonoGrp.TitleStyle.CornerDiameter = 3;
            potentiometerMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            potentiometerMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            potentiometerMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            potentiometerMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // pilotLampMonoGrp
            // 
            // 
            // 
            // 
            pilotLampMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            pilotLampMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pilotLampMonoGrp.BackStyle.BorderBottomWidth = 1;
            pilotLampMonoGrp.BackStyle.BorderColor = Color.White;
            pilotLampMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pilotLampMonoGrp.BackStyle.BorderLeftWidth = 1;
            pilotLampMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pilotLampMonoGrp.BackStyle.BorderRightWidth = 1;
            pilotLampMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pilotLampMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            pilotLampMonoGrp.Name = "pilotLampMonoGrp";
            pilotLampMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            pilotLampMonoGrp.Tag = "TXT=WNV_PART_LIST_PILOTLAMP";
            pilotLampMonoGrp.Text = "Pilot Lamp";
            // 
            // 
            // 
            pilotLampMonoGrp.TitleHotStyle.BackColor = Color.White;
            pilotLampMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            pilotLampMonoGrp.TitleHotStyle.CornerDiameter = 3;
            pilotLampMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pilotLampMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            pilotLampMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            pilotLampMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            pilotLampMonoGrp.TitleStyle.BackColor = Color.White;
            pilotLampMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            pilotLampMonoGrp.TitleStyle.CornerDiameter = 3;
            pilotLampMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pilotLampMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            pilotLampMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            pilotLampMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // multiStateLampMonoGrp
            // 
            // 
            // 
            // 
            multiStateLampMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            multiStateLampMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            multiStateLampMonoGrp.BackStyle.BorderBottomWidth = 1;
            multiStateLampMonoGrp.BackStyle.BorderColor = Color.White;
            multiStateLampMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            multiStateLampMonoGrp.BackStyle.BorderLeftWidth = 1;
            multiStateLampMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            multiStateLampMonoGrp.BackStyle.BorderRightWidth = 1;
            multiStateLampMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            multiStateLampMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            multiStateLampMonoGrp.Name = "multiStateLampMonoGrp";
            multiStateLampMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            multiStateLampMonoGrp.Tag = "TXT=WNV_PART_LIST_MULTISTATE_LAMP";
            multiStateLampMonoGrp.Text = "Multi-State Lamp";
            // 
            // 
            // 
            multiStateLampMonoGrp.TitleHotStyle.BackColor = Color.White;
            multiStateLampMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            multiStateLampMonoGrp.TitleHotStyle.CornerDiameter = 3;
            multiStateLampMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            multiStateLampMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            multiStateLampMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            multiStateLampMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            multiStateLampMonoGrp.TitleStyle.BackColor = Color.White;
            multiStateLampMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            multiStateLampMonoGrp.TitleStyle.CornerDiameter = 3;
            multiStateLampMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            multiStateLampMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            multiStateLampMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            multiStateLampMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // numericalInputMonoGrp
            // 
            // 
            // 
            // 
            numericalInputMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            numericalInputMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            numericalInputMonoGrp.BackStyle.BorderBottomWidth = 1;
            numericalInputMonoGrp.BackStyle.BorderColor = Color.White;
            numericalInputMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            numericalInputMonoGrp.BackStyle.BorderLeftWidth = 1;
            numericalInputMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            numericalInputMonoGrp.BackStyle.BorderRightWidth = 1;
            numericalInputMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numericalInputMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            numericalInputMonoGrp.Name = "numericalInputMonoGrp";
            numericalInputMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            numericalInputMonoGrp.Tag = "TXT=WNV_PART_LIST_NUMERICINPUT";
            numericalInputMonoGrp.Text = "Numerical Input";
            // 
            // 
            // 
            numericalInputMonoGrp.TitleHotStyle.BackColor = Color.White;
            numericalInputMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            numericalInputMonoGrp.TitleHotStyle.CornerDiameter = 3;
            numericalInputMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numericalInputMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalInputMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalInputMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            numericalInputMonoGrp.TitleStyle.BackColor = Color.White;
            numericalInputMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            numericalInputMonoGrp.TitleStyle.CornerDiameter = 3;
            numericalInputMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numericalInputMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalInputMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalInputMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // characterInputMonoGrp
            // 
            // 
            // 
            // 
            characterInputMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            characterInputMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            characterInputMonoGrp.BackStyle.BorderBottomWidth = 1;
            characterInputMonoGrp.BackStyle.BorderColor = Color.White;
            characterInputMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            characterInputMonoGrp.BackStyle.BorderLeftWidth = 1;
            characterInputMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            characterInputMonoGrp.BackStyle.BorderRightWidth = 1;
            characterInputMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            characterInputMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            characterInputMonoGrp.Name = "characterInputMonoGrp";
            characterInputMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            characterInputMonoGrp.Tag = "TXT=WNV_PART_LIST_CHARACTER_INPUT";
            characterInputMonoGrp.Text = "Character Input";
            // 
            // 
            // 
            characterInputMonoGrp.TitleHotStyle.BackColor = Color.White;
            characterInputMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            characterInputMonoGrp.TitleHotStyle.CornerDiameter = 3;
            characterInputMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            characterInputMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            characterInputMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            characterInputMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            characterInputMonoGrp.TitleStyle.BackColor = Color.White;
            characterInputMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            characterInputMonoGrp.TitleStyle.CornerDiameter = 3;
            characterInputMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            characterInputMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            characterInputMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            characterInputMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // pictureDisplayMonoGrp
            // 
            // 
            // 
            // 
            pictureDisplayMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            pictureDisplayMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pictureDisplayMonoGrp.BackStyle.BorderBottomWidth = 1;
            pictureDisplayMonoGrp.BackStyle.BorderColor = Color.White;
            pictureDisplayMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pictureDisplayMonoGrp.BackStyle.BorderLeftWidth = 1;
            pictureDisplayMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pictureDisplayMonoGrp.BackStyle.BorderRightWidth = 1;
            pictureDisplayMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pictureDisplayMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            pictureDisplayMonoGrp.Name = "pictureDisplayMonoGrp";
            pictureDisplayMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            pictureDisplayMonoGrp.Tag = "TXT=WNV_OBJECTLIST_TYPENAME_PICTUREDISPLAY_50";
            pictureDisplayMonoGrp.Text = "Picture Display";
            // 
            // 
            // 
            pictureDisplayMonoGrp.TitleHotStyle.BackColor = Color.White;
            pictureDisplayMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            pictureDisplayMonoGrp.TitleHotStyle.CornerDiameter = 3;
            pictureDisplayMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pictureDisplayMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            pictureDisplayMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            pictureDisplayMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            pictureDisplayMonoGrp.TitleStyle.BackColor = Color.White;
            pictureDisplayMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            pictureDisplayMonoGrp.TitleStyle.CornerDiameter = 3;
            pictureDisplayMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pictureDisplayMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            pictureDisplayMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            pictureDisplayMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // messageDisplayMonoGrp
            // 
            // 
            // 
            // 
            messageDisplayMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            messageDisplayMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messageDisplayMonoGrp.BackStyle.BorderBottomWidth = 1;
            messageDisplayMonoGrp.BackStyle.BorderColor = Color.White;
            messageDisplayMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messageDisplayMonoGrp.BackStyle.BorderLeftWidth = 1;
            messageDisplayMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messageDisplayMonoGrp.BackStyle.BorderRightWidth = 1;
            messageDisplayMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            messageDisplayMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            messageDisplayMonoGrp.Name = "messageDisplayMonoGrp";
            messageDisplayMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            messageDisplayMonoGrp.Tag = "TXT=WNV_PART_LIST_MESSAGEDISPLAY";
            messageDisplayMonoGrp.Text = "Message Display";
            // 
            // 
            // 
            messageDisplayMonoGrp.TitleHotStyle.BackColor = Color.White;
            messageDisplayMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            messageDisplayMonoGrp.TitleHotStyle.CornerDiameter = 3;
            messageDisplayMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            messageDisplayMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            messageDisplayMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            messageDisplayMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            messageDisplayMonoGrp.TitleStyle.BackColor = Color.White;
            messageDisplayMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            messageDisplayMonoGrp.TitleStyle.CornerDiameter = 3;
            messageDisplayMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            messageDisplayMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            messageDisplayMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            messageDisplayMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // messageSwitchingDisplayMonoGrp
            // 
            // 
            // 
            // 
            messageSwitchingDisplayMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            messageSwitchingDisplayMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messageSwitchingDisplayMonoGrp.BackStyle.BorderBottomWidth = 1;
            messageSwitchingDisplayMonoGrp.BackStyle.BorderColor = Color.White;
            messageSwitchingDisplayMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messageSwitchingDisplayMonoGrp.BackStyle.BorderLeftWidth = 1;
            messageSwitchingDisplayMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messageSwitchingDisplayMonoGrp.BackStyle.BorderRightWidth = 1;
            messageSwitchingDisplayMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            messageSwitchingDisplayMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            messageSwitchingDisplayMonoGrp.Name = "messageSwitchingDisplayMonoGrp";
            messageSwitchingDisplayMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            messageSwitchingDisplayMonoGrp.Tag = "TXT=WNV_PART_LIST_MESSAGESWITCHINGDISPLAY";
            messageSwitchingDisplayMonoGrp.Text = "Message Switching Display";
            // 
            // 
            // 
            messageSwitchingDisplayMonoGrp.TitleHotStyle.BackColor = Color.White;
            messageSwitchingDisplayMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            messageSwitchingDisplayMonoGrp.TitleHotStyle.CornerDiameter = 3;
            messageSwitchingDisplayMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            messageSwitchingDisplayMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            messageSwitchingDisplayMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            messageSwitchingDisplayMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            messageSwitchingDisplayMonoGrp.TitleStyle.BackColor = Color.White;
            messageSwitchingDisplayMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            messageSwitchingDisplayMonoGrp.TitleStyle.CornerDiameter = 3;
            messageSwitchingDisplayMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            messageSwitchingDisplayMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            messageSwitchingDisplayMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            messageSwitchingDisplayMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // alarmListDisplayMonoGrp
            // 
            // 
            // 
            // 
            alarmListDisplayMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            alarmListDisplayMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            alarmListDisplayMonoGrp.BackStyle.BorderBottomWidth = 1;
            alarmListDisplayMonoGrp.BackStyle.BorderColor = Color.White;
            alarmListDisplayMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            alarmListDisplayMonoGrp.BackStyle.BorderLeftWidth = 1;
            alarmListDisplayMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            alarmListDisplayMonoGrp.BackStyle.BorderRightWidth = 1;
            alarmListDisplayMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            alarmListDisplayMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            alarmListDisplayMonoGrp.Name = "alarmListDisplayMonoGrp";
            alarmListDisplayMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            alarmListDisplayMonoGrp.Tag = "TXT=WNV_PART_LIST_ALARMLISTDISPLAY";
            alarmListDisplayMonoGrp.Text = "Alarm List Display";
            // 
            // 
            // 
            alarmListDisplayMonoGrp.TitleHotStyle.BackColor = Color.White;
            alarmListDisplayMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            alarmListDisplayMonoGrp.TitleHotStyle.CornerDiameter = 3;
            alarmListDisplayMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            alarmListDisplayMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmListDisplayMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmListDisplayMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            alarmListDisplayMonoGrp.TitleStyle.BackColor = Color.White;
            alarmListDisplayMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            alarmListDisplayMonoGrp.TitleStyle.CornerDiameter = 3;
            alarmListDisplayMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            alarmListDisplayMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmListDisplayMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmListDisplayMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // alarmLogDisplayMonoGrp
            // 
            // 
            // 
            // 
            alarmLogDisplayMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            alarmLogDisplayMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            alarmLogDisplayMonoGrp.BackStyle.BorderBottomWidth = 1;
            alarmLogDisplayMonoGrp.BackStyle.BorderColor = Color.White;
            alarmLogDisplayMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            alarmLogDisplayMonoGrp.BackStyle.BorderLeftWidth = 1;
            alarmLogDisplayMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            alarmLogDisplayMonoGrp.BackStyle.BorderRightWidth = 1;
            alarmLogDisplayMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            alarmLogDisplayMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            alarmLogDisplayMonoGrp.Name = "alarmLogDisplayMonoGrp";
            alarmLogDisplayMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            alarmLogDisplayMonoGrp.Tag = "TXT=WNV_PART_LIST_ALARMLOGDISPLAY";
            alarmLogDisplayMonoGrp.Text = "Alarm Log Display";
            // 
            // 
            // 
            alarmLogDisplayMonoGrp.TitleHotStyle.BackColor = Color.White;
            alarmLogDisplayMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            alarmLogDisplayMonoGrp.TitleHotStyle.CornerDiameter = 3;
            alarmLogDisplayMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            alarmLogDisplayMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmLogDisplayMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmLogDisplayMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            alarmLogDisplayMonoGrp.TitleStyle.BackColor = Color.White;
            alarmLogDisplayMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            alarmLogDisplayMonoGrp.TitleStyle.CornerDiameter = 3;
            alarmLogDisplayMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            alarmLogDisplayMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmLogDisplayMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            alarmLogDisplayMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // dataLogDisplayMonoGrp
            // 
            // 
            // 
            // 
            dataLogDisplayMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            dataLogDisplayMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dataLogDisplayMonoGrp.BackStyle.BorderBottomWidth = 1;
            dataLogDisplayMonoGrp.BackStyle.BorderColor = Color.White;
            dataLogDisplayMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dataLogDisplayMonoGrp.BackStyle.BorderLeftWidth = 1;
            dataLogDisplayMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dataLogDisplayMonoGrp.BackStyle.BorderRightWidth = 1;
            dataLogDisplayMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataLogDisplayMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            dataLogDisplayMonoGrp.Name = "dataLogDisplayMonoGrp";
            dataLogDisplayMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            dataLogDisplayMonoGrp.Tag = "TXT=WNV_PART_LIST_DATALOGDISPLAY";
            dataLogDisplayMonoGrp.Text = "Data Log Display";
            // 
            // 
            // 
            dataLogDisplayMonoGrp.TitleHotStyle.BackColor = Color.White;
            dataLogDisplayMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            dataLogDisplayMonoGrp.TitleHotStyle.CornerDiameter = 3;
            dataLogDisplayMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataLogDisplayMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            dataLogDisplayMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            dataLogDisplayMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            dataLogDisplayMonoGrp.TitleStyle.BackColor = Color.White;
            dataLogDisplayMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            dataLogDisplayMonoGrp.TitleStyle.CornerDiameter = 3;
            dataLogDisplayMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataLogDisplayMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            dataLogDisplayMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            dataLogDisplayMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // numericalDisplayMonoGrp
            // 
            // 
            // 
            // 
            numericalDisplayMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            numericalDisplayMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            numericalDisplayMonoGrp.BackStyle.BorderBottomWidth = 1;
            numericalDisplayMonoGrp.BackStyle.BorderColor = Color.White;
            numericalDisplayMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            numericalDisplayMonoGrp.BackStyle.BorderLeftWidth = 1;
            numericalDisplayMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            numericalDisplayMonoGrp.BackStyle.BorderRightWidth = 1;
            numericalDisplayMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numericalDisplayMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            numericalDisplayMonoGrp.Name = "numericalDisplayMonoGrp";
            numericalDisplayMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            numericalDisplayMonoGrp.Tag = "TXT=WNV_PART_LIST_NUMERICALDISPLAY";
            numericalDisplayMonoGrp.Text = "Numerical Display";
            // 
            // 
            // 
            numericalDisplayMonoGrp.TitleHotStyle.BackColor = Color.White;
            numericalDisplayMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            numericalDisplayMonoGrp.TitleHotStyle.CornerDiameter = 3;
            numericalDisplayMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numericalDisplayMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalDisplayMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalDisplayMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            numericalDisplayMonoGrp.TitleStyle.BackColor = Color.White;
            numericalDisplayMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            numericalDisplayMonoGrp.TitleStyle.CornerDiameter = 3;
            numericalDisplayMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numericalDisplayMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalDisplayMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            numericalDisplayMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // calendarMonoGrp
            // 
            // 
            // 
            // 
            calendarMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            calendarMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            calendarMonoGrp.BackStyle.BorderBottomWidth = 1;
            calendarMonoGrp.BackStyle.BorderColor = Color.White;
            calendarMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            calendarMonoGrp.BackStyle.BorderLeftWidth = 1;
            calendarMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            calendarMonoGrp.BackStyle.BorderRightWidth = 1;
            calendarMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            calendarMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            calendarMonoGrp.Name = "calendarMonoGrp";
            calendarMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            calendarMonoGrp.Tag = "TXT=WNV_PART_LIST_CALENDAR";
            calendarMonoGrp.Text = "Calendar";
            // 
            // 
            // 
            calendarMonoGrp.TitleHotStyle.BackColor = Color.White;
            calendarMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            calendarMonoGrp.TitleHotStyle.CornerDiameter = 3;
            calendarMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            calendarMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            calendarMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            calendarMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            calendarMonoGrp.TitleStyle.BackColor = Color.White;
            calendarMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            calendarMonoGrp.TitleStyle.CornerDiameter = 3;
            calendarMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            calendarMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            calendarMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            calendarMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // barChartMonoGrp
            // 
            // 
            // 
            // 
            barChartMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            barChartMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            barChartMonoGrp.BackStyle.BorderBottomWidth = 1;
            barChartMonoGrp.BackStyle.BorderColor = Color.White;
            barChartMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            barChartMonoGrp.BackStyle.BorderLeftWidth = 1;
            barChartMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            barChartMonoGrp.BackStyle.BorderRightWidth = 1;
            barChartMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            barChartMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            barChartMonoGrp.Name = "barChartMonoGrp";
            barChartMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            barChartMonoGrp.Tag = "TXT=WNV_PART_LIST_BARCHART";
            barChartMonoGrp.Text = "Bar Chart";
            // 
            // 
            // 
            barChartMonoGrp.TitleHotStyle.BackColor = Color.White;
            barChartMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            barChartMonoGrp.TitleHotStyle.CornerDiameter = 3;
            barChartMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            barChartMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            barChartMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            barChartMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            barChartMonoGrp.TitleStyle.BackColor = Color.White;
            barChartMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            barChartMonoGrp.TitleStyle.CornerDiameter = 3;
            barChartMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            barChartMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            barChartMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            barChartMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // lineChartMonoGrp
            // 
            // 
            // 
            // 
            lineChartMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            lineChartMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            lineChartMonoGrp.BackStyle.BorderBottomWidth = 1;
            lineChartMonoGrp.BackStyle.BorderColor = Color.White;
            lineChartMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            lineChartMonoGrp.BackStyle.BorderLeftWidth = 1;
            lineChartMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            lineChartMonoGrp.BackStyle.BorderRightWidth = 1;
            lineChartMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lineChartMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            lineChartMonoGrp.Name = "lineChartMonoGrp";
            lineChartMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            lineChartMonoGrp.Tag = "TXT=WNV_PART_LIST_LINECHART";
            lineChartMonoGrp.Text = "line Chart";
            // 
            // 
            // 
            lineChartMonoGrp.TitleHotStyle.BackColor = Color.White;
            lineChartMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            lineChartMonoGrp.TitleHotStyle.CornerDiameter = 3;
            lineChartMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lineChartMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            lineChartMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            lineChartMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            lineChartMonoGrp.TitleStyle.BackColor = Color.White;
            lineChartMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            lineChartMonoGrp.TitleStyle.CornerDiameter = 3;
            lineChartMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lineChartMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            lineChartMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            lineChartMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // pieChartMonoGrp
            // 
            // 
            // 
            // 
            pieChartMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            pieChartMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pieChartMonoGrp.BackStyle.BorderBottomWidth = 1;
            pieChartMonoGrp.BackStyle.BorderColor = Color.White;
            pieChartMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pieChartMonoGrp.BackStyle.BorderLeftWidth = 1;
            pieChartMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pieChartMonoGrp.BackStyle.BorderRightWidth = 1;
            pieChartMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pieChartMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            pieChartMonoGrp.Name = "pieChartMonoGrp";
            pieChartMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            pieChartMonoGrp.Tag = "TXT=WNV_PART_LIST_PIECHART";
            pieChartMonoGrp.Text = "Pie Chart";
            // 
            // 
            // 
            pieChartMonoGrp.TitleHotStyle.BackColor = Color.White;
            pieChartMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            pieChartMonoGrp.TitleHotStyle.CornerDiameter = 3;
            pieChartMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pieChartMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            pieChartMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            pieChartMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            pieChartMonoGrp.TitleStyle.BackColor = Color.White;
            pieChartMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            pieChartMonoGrp.TitleStyle.CornerDiameter = 3;
            pieChartMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pieChartMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            pieChartMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            pieChartMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // meterMonoGrp
            // 
            // 
            // 
            // 
            meterMonoGrp.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            meterMonoGrp.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            meterMonoGrp.BackStyle.BorderBottomWidth = 1;
            meterMonoGrp.BackStyle.BorderColor = Color.White;
            meterMonoGrp.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            meterMonoGrp.BackStyle.BorderLeftWidth = 1;
            meterMonoGrp.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            meterMonoGrp.BackStyle.BorderRightWidth = 1;
            meterMonoGrp.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            meterMonoGrp.Cursor = System.Windows.Forms.Cursors.Default;
            meterMonoGrp.Name = "meterMonoGrp";
            meterMonoGrp.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            meterMonoGrp.Tag = "TXT=WNV_PART_LIST_METER";
            meterMonoGrp.Text = "Meter";
            // 
            // 
            // 
            meterMonoGrp.TitleHotStyle.BackColor = Color.White;
            meterMonoGrp.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            meterMonoGrp.TitleHotStyle.CornerDiameter = 3;
            meterMonoGrp.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            meterMonoGrp.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            meterMonoGrp.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            meterMonoGrp.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            meterMonoGrp.TitleStyle.BackColor = Color.White;
            meterMonoGrp.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            meterMonoGrp.TitleStyle.CornerDiameter = 3;
            meterMonoGrp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            meterMonoGrp.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            meterMonoGrp.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            meterMonoGrp.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // lblBackgroundMono
            // 
            lblBackgroundMono.BackColor = Color.White;
            // 
            // 
            // 
            lblBackgroundMono.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblBackgroundMono.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblBackgroundMono.Location = new Point(1, 11);
            lblBackgroundMono.Name = "lblBackgroundMono";
            lblBackgroundMono.Size = new Size(743, 21);
            lblBackgroundMono.TabIndex = 0;
            lblBackgroundMono.Tag = "TXT=WNV_TXT_SCREEN_BACKGROUND_COLOR";
            lblBackgroundMono.Text = "Screen Background Color";
            // 
            // lblMonoBaseScreen
            // 
            lblMonoBaseScreen.BackColor = Color.Transparent;
            // 
            // 
            // 
            lblMonoBaseScreen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblMonoBaseScreen.Location = new Point(25, 38);
            lblMonoBaseScreen.Name = "lblMonoBaseScreen";
            lblMonoBaseScreen.Size = new Size(79, 21);
            lblMonoBaseScreen.TabIndex = 1;
            lblMonoBaseScreen.Tag = "TXT=WNV_TXT_MONOCHROME_BASE_SCREEN_BACKGROUND_COLOR";
            lblMonoBaseScreen.Text = "Bas&e Screen:";
            // 
            // lblMonoPopupScreen
            // 
            lblMonoPopupScreen.BackColor = Color.Transparent;
            // 
            // 
            // 
            lblMonoPopupScreen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblMonoPopupScreen.Location = new Point(215, 38);
            lblMonoPopupScreen.Name = "lblMonoPopupScreen";
            lblMonoPopupScreen.Size = new Size(92, 21);
            lblMonoPopupScreen.TabIndex = 3;
            lblMonoPopupScreen.Tag = "TXT=WNV_TXT_MONOCHROME_POPUP_SCREEN_BACKGROUND_COLOR";
            lblMonoPopupScreen.Text = "P&opup Screen:";
            // 
            // lineLabelMonoPanel
            // 
            lineLabelMonoPanel.BackColor = SystemColors.Control;
            lineLabelMonoPanel.Location = new Point(5, 81);
            lineLabelMonoPanel.Name = "lineLabelMonoPanel";
            lineLabelMonoPanel.Size = new Size(718, 3);
            lineLabelMonoPanel.TabIndex = 7;
            // 
            // expGrpDataCommon
            // 
            // 
            // 
            // 
            expGrpDataCommon.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            expGrpDataCommon.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            expGrpDataCommon.BackStyle.BorderBottomWidth = 1;
            expGrpDataCommon.BackStyle.BorderColor = Color.White;
            expGrpDataCommon.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            expGrpDataCommon.BackStyle.BorderLeftWidth = 1;
            expGrpDataCommon.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            expGrpDataCommon.BackStyle.BorderRightWidth = 1;
            expGrpDataCommon.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            expGrpDataCommon.Cursor = System.Windows.Forms.Cursors.Default;
            expGrpDataCommon.Name = "expGrpDataCommon";
            expGrpDataCommon.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            expGrpDataCommon.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { controlContainerCommonPnl });
            expGrpDataCommon.Tag = "TXT=WNV_TXT_COMMON_LCD_MODELS";
            expGrpDataCommon.Text = "Common";
            // 
            // 
            // 
            expGrpDataCommon.TitleHotStyle.BackColor = Color.White;
            expGrpDataCommon.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            expGrpDataCommon.TitleHotStyle.CornerDiameter = 3;
            expGrpDataCommon.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            expGrpDataCommon.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            expGrpDataCommon.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            expGrpDataCommon.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            expGrpDataCommon.TitleStyle.BackColor = Color.White;
            expGrpDataCommon.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            expGrpDataCommon.TitleStyle.CornerDiameter = 3;
            expGrpDataCommon.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            expGrpDataCommon.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            expGrpDataCommon.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            expGrpDataCommon.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // controlContainerCommonPnl
            // 
            controlContainerCommonPnl.AllowItemResize = false;
            controlContainerCommonPnl.Control = commonPanel;
            controlContainerCommonPnl.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            controlContainerCommonPnl.Name = "controlContainerCommonPnl";
            // 
            // expGrpDataColor
            // 
            // 
            // 
            // 
            expGrpDataColor.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            expGrpDataColor.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            expGrpDataColor.BackStyle.BorderBottomWidth = 1;
            expGrpDataColor.BackStyle.BorderColor = Color.White;
            expGrpDataColor.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            expGrpDataColor.BackStyle.BorderLeftWidth = 1;
            expGrpDataColor.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            expGrpDataColor.BackStyle.BorderRightWidth = 1;
            expGrpDataColor.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            expGrpDataColor.Cursor = System.Windows.Forms.Cursors.Default;
            expGrpDataColor.Name = "expGrpDataColor";
            expGrpDataColor.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            expGrpDataColor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { controlContainerColorPnl });
            expGrpDataColor.Tag = "TXT=WNV_TXT_COLOR_LCD_MODELS";
            expGrpDataColor.Text = "Color LCD models";
            // 
            // 
            // 
            expGrpDataColor.TitleHotStyle.BackColor = Color.White;
            expGrpDataColor.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            expGrpDataColor.TitleHotStyle.CornerDiameter = 3;
            expGrpDataColor.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            expGrpDataColor.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            expGrpDataColor.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            expGrpDataColor.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            expGrpDataColor.TitleStyle.BackColor = Color.White;
            expGrpDataColor.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            expGrpDataColor.TitleStyle.CornerDiameter = 3;
            expGrpDataColor.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            expGrpDataColor.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            expGrpDataColor.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            expGrpDataColor.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // controlContainerColorPnl
            // 
            controlContainerColorPnl.AllowItemResize = false;
            controlContainerColorPnl.Control = colorPanel;
            controlContainerColorPnl.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            controlContainerColorPnl.Name = "controlContainerColorPnl";
            // 
            // expGrpDataMono
            // 
            // 
            // 
            // 
            expGrpDataMono.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            expGrpDataMono.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            expGrpDataMono.BackStyle.BorderBottomWidth = 1;
            expGrpDataMono.BackStyle.BorderColor = Color.White;
            expGrpDataMono.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            expGrpDataMono.BackStyle.BorderLeftWidth = 1;
            expGrpDataMono.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            expGrpDataMono.BackStyle.BorderRightWidth = 1;
            expGrpDataMono.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            expGrpDataMono.Cursor = System.Windows.Forms.Cursors.Default;
            expGrpDataMono.Name = "expGrpDataMono";
            expGrpDataMono.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            expGrpDataMono.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { controlContainerMonoPnl });
            expGrpDataMono.Tag = "TXT=WNV_TXT_MONOCHROME_LCD_MODELS";
            expGrpDataMono.Text = "Monochrome LCD models";
            // 
            // 
            // 
            expGrpDataMono.TitleHotStyle.BackColor = Color.White;
            expGrpDataMono.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            expGrpDataMono.TitleHotStyle.CornerDiameter = 3;
            expGrpDataMono.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            expGrpDataMono.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            expGrpDataMono.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            expGrpDataMono.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            // 
            // 
            // 
            expGrpDataMono.TitleStyle.BackColor = Color.White;
            expGrpDataMono.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            expGrpDataMono.TitleStyle.CornerDiameter = 3;
            expGrpDataMono.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            expGrpDataMono.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            expGrpDataMono.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            expGrpDataMono.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            // 
            // controlContainerMonoPnl
            // 
            controlContainerMonoPnl.AllowItemResize = false;
            controlContainerMonoPnl.Control = monoPanel;
            controlContainerMonoPnl.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            controlContainerMonoPnl.Name = "controlContainerMonoPnl";
            // 
            // CommonDefaultPreferencesForApplicationMenu
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ScreenAndPartsPanel);
            Font = new Font("Tahoma", 8.25F);
            Name = "CommonDefaultPreferencesForApplicationMenu";
            Size = new System.Drawing.Size(758, 21504);
            ScreenAndPartsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)explorerBarDefault).EndInit();
            explorerBarDefault.ResumeLayout(false);
            commonPanel.ResumeLayout(false);
            colorPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)explorerBarColor).EndInit();
            monoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)explorerBarMono).EndInit();
            ResumeLayout(false);
        }
    }
}
