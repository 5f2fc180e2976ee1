using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.HelperClasses;
using GlobalReference.ResourceManagement;
using GlobalReference.Properties;

namespace GlobalReference
{
    /// <summary>
    /// Static utility routines shared by the sensor configuration forms. They cover unit conversion
    /// and display, settings file paths, extraction of firmware images from the package file,
    /// version checks, CSV export and delete, and panel layout.
    /// </summary>
    public class Helper
    {
        public static UserControl ConvertToUserControl(object control)
        {
            return (UserControl)control;
        }
        /// <summary>
        /// Deep-copies a list by binary-serializing it to memory and reading it back. Every element
        /// type must be serializable or Serialize throws. The result is null when the object read
        /// back is not a List&lt;T&gt;.
        /// </summary>
        public static List<T> Clone<T>(object List)
        {
            using (Stream stream = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(stream, List);
                // The stream must be rewound to the start before Deserialize, or it would read
                // from the end and fail.
                stream.Seek(0, SeekOrigin.Begin);
                return bf.Deserialize(stream) as List<T>;
            }
        }
        /// <summary>
        /// Get RadarSensor application configuration data common path.
        /// </summary>
        /// <returns>RadarSensor application configuration data common path.</returns>
        public static string GetConfigurationDataPath()
        {
            // The returned path ends with a backslash, so callers can append a file name directly.
            return System.Windows.Forms.Application.StartupPath + @"\ConfigurationData" + @"\";
        }

        /// <summary>
        /// Writes a checkbox state as "1" or "0" for text settings. IsChecked(string) reads it
        /// back, and any value other than "1" reads as false.
        /// </summary>
        public static string IsChecked(bool isChecked)
        {
            return isChecked == false ? "0" : "1";
        }
        public static Int16 ConvertBoolToShort(bool isChecked)
        {
            return (Int16)(isChecked == false ? 0 : 1);
        }
        /// <summary>
        /// Any non-zero value is true, so 2 or -1 also read as checked.
        /// </summary>
        public static bool ConvertShortToBool(Int16 isChecked)
        {
            return isChecked == 0 ? false : true;
        }
        public static bool IsChecked(string isChecked)
        {
            return isChecked == "1" ? true : false;
        }
        /// <summary>
        /// Gets the auto lock time.
        /// </summary>
        /// <param name="selectedIndex">Index of the selected.</param>
        /// <returns></returns>
        public static int GetAutoLockTime(int selectedIndex)
        {
            int idByTime = 0;
            switch (selectedIndex)
            {
                case 0:
                    idByTime = 0;
                    break;
                case 1:
                    idByTime = 5;
                    break;
                case 2:
                    idByTime = 10;
                    break;
                case 3:
                    idByTime = 30;
                    break;
                default:
                    idByTime = 0;
                    break;
            }

            return idByTime;
        }
        /// <summary>
        /// Get RadarSensor Preference INIFile Path.
        /// </summary>
        /// <returns>File path.</returns>
        public static string GetRadarSensorPreferenceINIFilePath()
        {
            return GetPreferenceINIFilePath("RADARSENSOR_PREFERENCES.INI");

        }
        /// <summary>
        /// Get RadarSensor Preference INIFile Path.
        /// </summary>
        /// <returns>File path.</returns>
        private static string GetPreferenceINIFilePath(string iniFileName)
        {
            string iniFilePath = GetTemporaryFolderPath();

            //ini file path
            iniFilePath += Path.DirectorySeparatorChar + iniFileName;

            // read file not exists, will copy from exe file folder.
            if (!File.Exists(iniFilePath))
            {
                string defaultiniFilePath = System.Windows.Forms.Application.StartupPath + Path.DirectorySeparatorChar + "ConfigurationData" + Path.DirectorySeparatorChar + Path.GetFileName(iniFilePath);
                if (File.Exists(defaultiniFilePath))
                {
                    // File.Copy runs only when the target is absent, so it never overwrites the
                    // user's edited preferences.
                    File.Copy(defaultiniFilePath, iniFilePath);
                }
            }

            return iniFilePath;
        }

        /// <summary>
        /// Get RadarSensor Sensor INIFile Path.
        /// </summary>
        /// <returns>The INI file path.</returns>
        public static string GetRadarSensorINIFilePath()
        {
            return GetSensorINIFilePath("RADARSENSOR.INI");
        }


        /// <summary>
        /// Get RadarSensor Sensor INIFile Path.
        /// </summary>
        /// <returns>The INI file path.</returns>
        private static string GetSensorINIFilePath(string iniFileName)
        {
            return System.Windows.Forms.Application.StartupPath + Path.DirectorySeparatorChar + "ConfigurationData" + Path.DirectorySeparatorChar + Path.GetFileName(iniFileName);
        }
        /// <summary>
        /// Gets the temporary folder path.
        /// </summary>
        /// <returns></returns>
        public static string GetTemporaryFolderPath()
        {
            IntPtr outpath;
            string temporaryFolderPath = string.Empty;
            const string AppProductName = "RadarSensor.NET";
            StringBuilder sb = new StringBuilder(1000);

            if (Win32Helper.SHGetSpecialFolderLocation(IntPtr.Zero, 26, out outpath) == 0)
            {
                // SHGetPathFromIDList fills sb with the folder path. The path is then taken from
                // sb.
                Win32Helper.SHGetPathFromIDList(outpath, sb);
            }
            else
            {
                temporaryFolderPath = System.IO.Directory.GetCurrentDirectory().ToString();
            }
            temporaryFolderPath = sb.ToString();
            temporaryFolderPath += Path.DirectorySeparatorChar + AppProductName;

            if (!Directory.Exists(temporaryFolderPath))
            {
                Directory.CreateDirectory(temporaryFolderPath);
            }

            return temporaryFolderPath;
        }

        /// <summary>
        /// Replaces for csv format.
        /// </summary>
        /// <param name="str">The string.</param>
        /// <returns></returns>
        public static string ReplaceForCSVFormat(string str, string delimiter)
        {
            if (str.Contains("\n") || str.Contains(delimiter))
            {
                if (str.Contains(@""""))
                {
                    str = str.Replace(@"""", @"""""");
                }
                str = @"""" + str + @"""";
            }
            return str;
        }

        /// <summary>
        /// Gets the decimal places.
        /// </summary>
        /// <param name="unitType">Type of the unit.</param>
        /// <returns></returns>
        public static int GetDecimalPlaces(UnitTypeIndex unitType)
        {
            int decimalPlaces = 0;
            if (unitType == UnitTypeIndex.MM)
            {
                decimalPlaces = 0;
            }
            else if (unitType == UnitTypeIndex.CM)
            {
                decimalPlaces = 1;
            }
            else if (unitType == UnitTypeIndex.M)
            {
                decimalPlaces = 2;
            }
            return decimalPlaces;
        }


        /// <summary>
        /// Updates the unit label.
        /// </summary>
        /// <param name="unitType">Type of the unit.</param>
        /// <param name="unitLabel">The unit label.</param>
        public static void UpdateUnitLabel(UnitTypeIndex unitType, Label unitLabel)
        {
            if (unitType == UnitTypeIndex.MM)
            {
                unitLabel.Text = "mm";
                return;
            }
            if (unitType == UnitTypeIndex.CM)
            {
                unitLabel.Text = "cm";
                return;
            }
            if (unitType == UnitTypeIndex.M)
            {
                unitLabel.Text = "m";
                return;
            }
        }

        #region Unit


        /// <summary>
        /// Updates the decimap places.
        /// </summary>
        /// <param name="unitType">Type of the unit.</param>
        /// <param name="unitLabel">The unit label.</param>
        public static void UpdateDecimapPlaces(UnitTypeIndex unitType, Label unitLabel)
        {
            if (unitType == UnitTypeIndex.MM)
            {
                unitLabel.Text = "mm";
                return;
            }
            if (unitType == UnitTypeIndex.CM)
            {
                unitLabel.Text = "cm";
                return;
            }
            if (unitType == UnitTypeIndex.M)
            {
                unitLabel.Text = "m";
                return;
            }
        }

        /// <summary>
        /// Gets the unit string.
        /// </summary>
        /// <param name="unitType">Type of the unit.</param>
        /// <returns></returns>
        public static string GetUnitString(UnitTypeIndex unitType)
        {
            string unit = "mm";
            if (unitType == UnitTypeIndex.MM)
                unit = "mm";
            else if (unitType == UnitTypeIndex.CM)
                unit = "cm";
            else if (unitType == UnitTypeIndex.M)
                unit = "m";
            else
                unit = "mm";


            return unit;
        }

        /// <summary>
        /// Sets the decimap places for interval min max.
        /// </summary>
        /// <param name="numericUpDown">The numeric up down.</param>
        /// <param name="unitType">Type of the unit.</param>
        /// <returns></returns>
        public static string SetDecimapPlacesForIntervalMinMax(NumericUpDown numericUpDown, UnitTypeIndex unitType)
        {
            string unitText = "mm";
            switch (unitType)
            {
                case UnitTypeIndex.MM:
                    {
                        numericUpDown.DecimalPlaces = 0;
                        numericUpDown.Increment = 100;

                        break;
                    }
                case UnitTypeIndex.CM:
                    {
                        numericUpDown.DecimalPlaces = 1;
                        numericUpDown.Increment = 10;
                        break;
                    }
                case UnitTypeIndex.M:
                    {
                        numericUpDown.DecimalPlaces = 2;
                        numericUpDown.Increment = (decimal)0.1;
                        break;
                    }
                default:
                    {
                        numericUpDown.DecimalPlaces = 0;
                        numericUpDown.Increment = 100;
                        break;
                    }
            }
            return unitText;
        }
        #endregion
        /// <summary>
        /// Sets the decimal places for numeric up down.
        /// </summary>
        /// <param name="numericUpDown">The numeric up down.</param>
        /// <param name="unitType">Type of the unit.</param>
        /// <returns></returns>
        public static string SetDecimalPlacesForNumericUpDown(NumericUpDown numericUpDown, UnitTypeIndex unitType)
        {
            string unitText = "mm";
            switch (unitType)
            {
                case UnitTypeIndex.MM:
                    {
                        numericUpDown.DecimalPlaces = 0;
                        numericUpDown.Increment = 1;
                        break;
                    }
                case UnitTypeIndex.CM:
                    {
                        numericUpDown.DecimalPlaces = 1;
                        numericUpDown.Increment = (decimal)0.1;
                        break;
                    }
                case UnitTypeIndex.M:
                    {
                        numericUpDown.DecimalPlaces = 2;
                        numericUpDown.Increment = (decimal)0.01;
                        break;
                    }
                default:
                    {
                        numericUpDown.DecimalPlaces = 0;
                        numericUpDown.Increment = 1;
                        break;
                    }
            }
            return unitText;
        }
        /// <summary>
        /// Convert Bytes to String.
        /// </summary>
        public static string ConvertByteArrayToString(byte[] array)
        {
            // Decodes with UTF-8, even though the call goes through ASCIIEncoding.
            return ASCIIEncoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Gets the zero-terminated, padded bytes of the string.
        /// </summary>
        /// <param name="str">The string.</param>
        /// <returns>The byte array.</returns>
        public static Byte[] GetStringBytes(string str)
        {
            List<byte> alist = new List<byte>();
            byte[] bytearr = ConvertStringToByteArray(str);
            // strlen counts encoded bytes, not characters, so multibyte characters change the
            // padding.
            int strlen = bytearr.Length;
            alist.Clear();
            if (strlen > 0)
                alist.AddRange(bytearr);

            alist.Add(0);
            for (int i = 0; i < CalculateBytesToPadd(strlen); i++)
                alist.Add(0);

            return alist.ToArray();
        }

        /// <summary>
        /// Convert String to Byte Array.
        /// </summary>
        public static byte[] ConvertStringToByteArray(string sVal)
        {
            return ASCIIEncoding.UTF8.GetBytes(sVal);
        }

        /// <summary>
        /// Convert ASC string to Byte Array.
        /// </summary>
        public static byte[] ConvertAscStringToByteArray(string sVal)
        {
            return ASCIIEncoding.ASCII.GetBytes(sVal);
        }

        /// <summary>
        /// Encodes with the code page for the font index. When no name is returned, it falls back
        /// to UTF-8. GetEncodingNameByLanguage currently returns an empty string for every index,
        /// so the UTF-8 path is always taken.
        /// </summary>
        public static byte[] ConvertStringToByteArray(string sVal, int iFontIndex)
        {
            string encodeCode = GetEncodingNameByLanguage(iFontIndex);

            if (encodeCode == string.Empty)
            {
                return ConvertStringToByteArray(sVal);
            }

            return ASCIIEncoding.GetEncoding(encodeCode).GetBytes(sVal);
        }

        /// <summary>
        /// Calculate how many bytes will be padded.
        /// </summary>
        public static int CalculateBytesToPadd(int strlen)
        {
            int block = 4;
            int remember = 1;
            int bytePadd = block - remember - (strlen % block);

            return bytePadd;
        }

        public static string GetEncodingNameByLanguage(int languageId)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the key for language.
        /// </summary>
        /// <param name="keyName">Name of the key.</param>
        /// <returns></returns>
        public static string GetKeyForLanguage(string keyName)
        {
            if (GlobalReference.ResourceManagement.MultiLanguage.Instance.Language == "English")
            {
                keyName += "English";
            }
            else
            {
                keyName += "Japanese";
            }
            return keyName;
        }

        /// <summary>
        /// Gets the text part.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="textPart">The text part.</param>
        /// <returns></returns>
        public static string GetTextPart(string source, TextPart textPart)
        {
            string key = string.Empty;
            string strResult = string.Empty;
            string mutilLanguageMode = string.Empty;
            int subLanguageLength = 0;
            try
            {
                switch (textPart)
                {
                    case TextPart.DISPLAY_TEXT:
                        key = "TXT=";
                        break;
                    case TextPart.CURSORNAME_TEXT:
                        key = "CURSORNAME=";
                        break;
                    case TextPart.DATA_TEXT:
                        key = "DATA=";
                        break;
                    case TextPart.TOOLTIP_TEXT:
                        key = "TTP=";
                        break;
                }
                // Adds a closing ';' when the last entry has none, so its end can be found by the
                // IndexOf below.
                if (source.LastIndexOf(";") < source.Length - 1)
                {
                    source = source + ";";
                }
                int indexStart = source.IndexOf(key);
                if (indexStart < 0)
                {
                    return strResult;
                }
                int indexEnd = source.IndexOf(";", indexStart);
                if (indexEnd < 0)
                {
                    return strResult;
                }
                // Finds the offset of '=' within the matched entry. The value then starts one
                // character after it.
                subLanguageLength = source.Substring(indexStart, indexEnd - indexStart).IndexOf("=");
                strResult = GetKeyForLanguage(source.Substring(indexStart + (subLanguageLength + 1), indexEnd - (indexStart + subLanguageLength + 1)));
            }
            catch (Exception)
            {
            }
            return strResult;
        }

        /// <summary>
        /// Gets the value by type of unit.
        /// </summary>
        /// <param name="originalUnitTypeIndex">Index of the original unit type.</param>
        /// <param name="newUnitTypeIndex">Index of the new unit type.</param>
        /// <param name="originalValue">The original value.</param>
        /// <returns></returns>
        public static double GetValueByUnitType(UnitTypeIndex originalUnitTypeIndex, UnitTypeIndex newUnitTypeIndex, double originalValue)
        {
            double resultValue = originalValue;
            switch (originalUnitTypeIndex)
            {
                case UnitTypeIndex.MM:
                    switch (newUnitTypeIndex)
                    {
                        case UnitTypeIndex.MM:
                            resultValue = originalValue;
                            break;
                        case UnitTypeIndex.CM:
                            resultValue = originalValue / 10;
                            break;
                        case UnitTypeIndex.M:
                            resultValue = originalValue / 1000;
                            break;
                    }
                    break;
                case UnitTypeIndex.CM:
                    switch (newUnitTypeIndex)
                    {
                        case UnitTypeIndex.MM:
                            resultValue = originalValue * 10;
                            break;
                        case UnitTypeIndex.CM:
                            resultValue = originalValue;
                            break;
                        case UnitTypeIndex.M:
                            resultValue = originalValue / 100;
                            break;
                    }
                    break;
                case UnitTypeIndex.M:
                    switch (newUnitTypeIndex)
                    {
                        case UnitTypeIndex.MM:
                            resultValue = originalValue * 1000;
                            break;
                        case UnitTypeIndex.CM:
                            resultValue = originalValue * 100;
                            break;
                        case UnitTypeIndex.M:
                            resultValue = originalValue;
                            break;
                    }
                    break;
                case UnitTypeIndex.DM:
                    switch (newUnitTypeIndex)
                    {
                        case UnitTypeIndex.MM:
                            resultValue = originalValue * 100;
                            break;
                        case UnitTypeIndex.CM:
                            resultValue = originalValue * 10;
                            break;
                        case UnitTypeIndex.M:
                            resultValue = originalValue / 10;
                            break;
                    }
                    break;
            }
            return resultValue;
        }

        /// <summary>
        /// Evaluate BLE connection state.
        /// </summary>
        /// <param name="rssiStrength">The RSSI strength.</param>
        /// <returns>The connection state image.</returns>
        public static Image GetSignalStrengthImage(RSSIStrength rssiStrength)
        {
            Image image = Resources.BLELow;
            switch (rssiStrength)
            {
                case RSSIStrength.Strong:
                    image = ResizeImage(Resources.BLEFull, new Size(100, 20));
                    break;

                case RSSIStrength.Medium:
                    image = ResizeImage(Resources.BLENormal, new Size(100, 20));
                    break;

                case RSSIStrength.Weak:
                    image = ResizeImage(Resources.BLENormal2, new Size(100, 20));
                    break;

                default:
                    image = ResizeImage(Resources.BLELow, new Size(100, 20));
                    break;
            }
            return image;
        }

        /// <summary>
        /// Evaluate RSSI strength.
        /// </summary>
        /// <param name="rssi">The RSSI.</param>
        /// <returns>The RSSI strength.</returns>
        public static RSSIStrength EvaluateRSSI(int rssi)
        {
            RSSIStrength strRssi = RSSIStrength.Other;
            if (rssi >= -50 && rssi <= 0)
            {
                strRssi = RSSIStrength.Strong;
            }
            else if (rssi >= -67 && rssi <= 51)
            {
                strRssi = RSSIStrength.Medium;
            }
            else if (rssi >= -79 && rssi <= 68)
            {
                strRssi = RSSIStrength.Weak;
            }

            return strRssi;
        }

        /// <summary>
        /// Resizes the image.
        /// </summary>
        /// <param name="imgToResize">The image to resize.</param>
        /// <param name="size">The size.</param>
        /// <returns></returns>
        public static Image ResizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);

            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;

            // The cast to int truncates, so the result can be up to one pixel smaller than the
            // exact scaled size.
            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            System.Drawing.Bitmap b = new System.Drawing.Bitmap(destWidth, destHeight);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage((System.Drawing.Image)b);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();

            return (System.Drawing.Image)b;
        }

        /// <summary>
        /// Transes the time.
        /// </summary>
        /// <param name="eachTime">The each time.</param>
        /// <returns></returns>
        public static string TransTime(string eachTime)
        {
            string resultTime = eachTime;
            if (resultTime.Length == 7)
            {
                string year = resultTime.Substring(0, 3);
                string month = resultTime.Substring(resultTime.Length - 4, 2);
                string days = resultTime.Substring(resultTime.Length - 2, 2);
                if (month == "60")
                {
                    month = "00";
                    year = (Convert.ToInt16(year) + 1).ToString("000");
                }
                if (days == "60")
                {
                    days = "00";
                    month = (Convert.ToInt16(month) + 1).ToString("00");
                    if (month == "60")
                    {
                        month = "00";
                        year = (Convert.ToInt16(year) + 1).ToString("000");
                    }
                }
                resultTime = year + ":" + month + ":" + days;
            }
            else if (resultTime.Length == 4)
            {
                string month = resultTime.Substring(0, 2);
                string days = resultTime.Substring(resultTime.Length - 2, 2);
                if (days == "60")
                {
                    days = "00";
                    month = (Convert.ToInt16(month) + 1).ToString("00");
                }
                resultTime = "000" + ":" + month + ":" + days;
            }
            else
            {
                int tempTime = 0;
                int.TryParse(resultTime, out tempTime);
                resultTime = tempTime.ToString("0000000");
            }
            return resultTime;
        }
        /// <summary>
        /// Gets the next time.
        /// </summary>
        /// <param name="time">The time.</param>
        /// <returns></returns>
        public static int GetNextTime(int time)
        {
            string timeTemp = time.ToString("0000000");
            int year = Convert.ToInt32(timeTemp.Substring(0, 3));
            int month = Convert.ToInt32(timeTemp.Substring(timeTemp.Length - 4, 2));
            int days = Convert.ToInt32(timeTemp.Substring(timeTemp.Length - 2, 2));

            if (days >= 60)
            {
                days = 0;
                month++;
            }
            if (month >= 60)
            {
                month = 0;
                year++;
            }
            // The result is rebuilt from zero-padded text, so leading zeros are lost once it is
            // parsed back to int.
            return Convert.ToInt32(year.ToString("000") + month.ToString("00") + days.ToString("00"));
        }

        /// <summary>
        /// Gets the depth.
        /// </summary>
        /// <param name="rangeStart">The range start.</param>
        /// <param name="rangeLength">Length of the range.</param>
        /// <param name="dataLength">Length of the data.</param>
        /// <returns></returns>
        public static double[] GetDepth(double rangeStart, double rangeLength, long dataLength)
        {
            double[] depth = new double[dataLength];
            depth[0] = rangeStart;
            for (long i = 1; i < dataLength; i++)
            {
                depth[i] = depth[i - 1] + rangeLength;
            }
            return depth;
        }

        /// <summary>
        /// Determines whether [is hide show modify] [the specified original value].
        /// </summary>
        /// <param name="originalValue">The original value.</param>
        /// <param name="modifyValue">The modify value.</param>
        /// <param name="isShowHide">if set to <c>true</c> [is show hide].</param>
        /// <returns>
        ///   <c>true</c> if [is hide show modify] [the specified original value]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsShowHideModify(double originalValue, double modifyValue, bool isShowHide)
        {
            return isShowHide && originalValue != modifyValue;
        }

        /// <summary>
        /// Determines whether [is hide show modify] [the specified original value1].
        /// </summary>
        /// <param name="originalValue1">The original value1.</param>
        /// <param name="originalValue2">The original value2.</param>
        /// <param name="modifyValue1">The modify value1.</param>
        /// <param name="modifyValue2">The modify value2.</param>
        /// <param name="isShowHide">if set to <c>true</c> [is show hide].</param>
        /// <returns>
        ///   <c>true</c> if [is hide show modify] [the specified original value1]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsShowHideModify(double originalValue1, double originalValue2, double modifyValue1, double modifyValue2, bool isShowHide)
        {
            return isShowHide && (originalValue1 != modifyValue1 || originalValue2 != modifyValue2);
        }

        /// <summary>
        /// Gets the string pattern.
        /// </summary>
        /// <param name="ch">The char pattern.</param>
        /// <param name="lengh">Length of the lengh.</param>
        /// <returns></returns>
        public static string GetStringPattern(char ch, int lengh)
        {
            return string.Empty.PadLeft(lengh, ch);
        }

        /// <summary>Get display hysteresis value.</summary>
        /// <param name="hysteresis">File value.</param>
        /// <returns>Display hysteresis value.</returns>
        public static double GetDisplayHysteresis(double hysteresis)
        {
            return hysteresis - 100;
        }

        /// <summary>Caculst point with hysteresis.</summary>
        /// <param name="point">Point value.</param>
        /// <param name="hysteresis">Hysteresis percent value.</param>
        /// <returns>Point with hysteresis.</returns>
        public static double CaculatePointHysteresis(double point, double hysteresis)
        {
            return point + (point * hysteresis) / 100;
        }

        /// <summary>Get original hysteresis value.</summary>
        /// <param name="hysteresis">Hysteresis percent value.</param>
        /// <returns>Hysteresis value with file format.</returns>
        public static double GetOriginalHysteresis(double hysteresis)
        {
            return Math.Round(hysteresis, 0, MidpointRounding.AwayFromZero) + 100;
        }

        /// <summary>Gets the display analog output mode.</summary>
        /// <param name="outputMode">Analog outmode mode.</param>
        /// <returns>Display analog output mode.</returns>
        public static DisplayAnalogOutputMode GetDisplayAnalogOutputMode(AnalogOutputMode outputMode)
        {
            DisplayAnalogOutputMode displayOutputMode = DisplayAnalogOutputMode.OFF;
            switch (outputMode)
            {
                case AnalogOutputMode.DISTANCE:
                    displayOutputMode = DisplayAnalogOutputMode.DISTANCE;
                    break;

                case AnalogOutputMode.SIGNAL_STRENGTH:
                    displayOutputMode = DisplayAnalogOutputMode.SIGNAL_STRENGTH;
                    break;

                default:
                    displayOutputMode = DisplayAnalogOutputMode.OFF;
                    break;
            }

            return displayOutputMode;
        }

        /// <summary>Gets the analog output mode.</summary>
        /// <param name="outputMode">Output analog mode.</param>
        /// <returns>Analog output mode.</returns>
        public static AnalogOutputMode GetAnalogOutputMode(DisplayAnalogOutputMode outputMode)
        {
            AnalogOutputMode analogOutput = AnalogOutputMode.OFF;
            switch (outputMode)
            {
                case DisplayAnalogOutputMode.DISTANCE:
                    analogOutput = AnalogOutputMode.DISTANCE;
                    break;

                case DisplayAnalogOutputMode.SIGNAL_STRENGTH:
                    analogOutput = AnalogOutputMode.SIGNAL_STRENGTH;
                    break;

                default:
                    analogOutput = AnalogOutputMode.OFF;
                    break;
            }

            return analogOutput;
        }

        /// <summary>Changes analog act mode to selected index.</summary>
        /// <param name="analogActionMode">File format value.</param>
        /// <returns>Index value.</returns>
        public static int AnalogActionModeToSelectedIndex(LossSignalOutputMode analogActionMode)
        {
            AnalogActionIndex analogActionIndex = AnalogActionIndex.Hold;
            switch (analogActionMode)
            {
                case LossSignalOutputMode.Hold:
                    analogActionIndex = AnalogActionIndex.Hold;
                    break;

                case LossSignalOutputMode.Max:
                    analogActionIndex = AnalogActionIndex.Max;
                    break;

                case LossSignalOutputMode.Min:
                    analogActionIndex = AnalogActionIndex.Min;
                    break;
            }

            return (int)analogActionIndex;
        }

        /// <summary>Changes index value to action mode value.</summary>
        /// <param name="selectedIndex">Selected index value.</param>
        /// <returns>File format value.</returns>
        public static LossSignalOutputMode SelectedIndexnToAnalogActionMode(int selectedIndex)
        {
            LossSignalOutputMode analogActionMode = LossSignalOutputMode.Hold;
            switch (selectedIndex)
            {
                case (int)AnalogActionIndex.Hold:
                    analogActionMode = LossSignalOutputMode.Hold;
                    break;

                case (int)AnalogActionIndex.Max:
                    analogActionMode = LossSignalOutputMode.Max;
                    break;

                case (int)AnalogActionIndex.Min:
                    analogActionMode = LossSignalOutputMode.Min;
                    break;
            }

            return analogActionMode;
        }

        /// <summary>Get display unit type by unit name.</summary>
        /// <param name="name">unit name.</param>
        /// <returns>Unit type.</returns>
        public static UnitTypeIndex GetDisplayUnitTypeByName(string name)
        {
            UnitTypeIndex unitType = UnitTypeIndex.MM;
            switch (name)
            {
                case "cm":
                    unitType = UnitTypeIndex.CM;
                    break;

                case "m":
                    unitType = UnitTypeIndex.M;
                    break;

                case "mm":
                    unitType = UnitTypeIndex.MM;
                    break;
            }

            return unitType;
        }
        #region Export CSV

        /// <summary>Exports the CSV file.</summary>
        public static void ExportCSVFile(string filePath)
        {
            string fileName = Path.GetFileName(filePath);
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = CommonSettings.RECORD_FILE_TYPE;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = fileName;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                File.Copy(filePath, saveFileDialog.FileName, true);
            }
        }
        #endregion

        #region Export to CSV File

        /// <summary>
        /// Copies every .csv file under filePath, including subfolders, into one new folder named
        /// after filePath inside the chosen folder. The subfolder structure is flattened, so files
        /// with the same name overwrite each other.
        /// </summary>
        public static void ExportCSVFolder(string filePath)
        {
               string fileName = Path.GetFileName(filePath);
       FolderBrowserDialog folder = new FolderBrowserDialog();
       if (folder.ShowDialog() == DialogResult.OK)
        {              
            string newDirectoryPath = folder.SelectedPath + Path.DirectorySeparatorChar + fileName;
               if (!Directory.Exists(newDirectoryPath))
         {
                Directory.CreateDirectory(newDirectoryPath);
            }
             var dirFiles = Directory.EnumerateFiles(filePath, "*.*", SearchOption.AllDirectories)
                        .Where(s => s.ToUpperInvariant().EndsWith(".CSV")).ToList();
                foreach (string dirFile in dirFiles)
                {
                    //File path of csv file     
                    string fileNameOnlyInPath = Path.GetFileName(dirFile);
                    //take file path only not filename & copy to destiny location
                    File.Copy(dirFile, newDirectoryPath + Path.DirectorySeparatorChar
                        + fileNameOnlyInPath, true);
                }             

            }
        }

        #endregion

        /// <summary>
        /// Deletes the CSV File.
        /// </summary>
        /// <param name="softName">Name of soft.</param>
        /// <param name="comfirmMessage">The comfirm message.</param>
        /// <param name="filePath">The file path.</param>
        public static bool DeleteCSVFile(string softName, string comfirmMessage, string filePath)
        {
            bool result = false;
            if (MessageBox.Show(comfirmMessage, softName, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                result = false;
            }
            else if (File.Exists(filePath))
            {
                File.Delete(filePath);
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Deletes the CSV Folder.
        /// </summary>
        /// <param name="softName">Name of the soft.</param>
        /// <param name="comfirmMessage">The comfirm message.</param>
        /// <param name="folderName">The folder name.</param>
        public static bool DeleteCSVFolder(string softName, string comfirmMessage, string folderName)
        {
            bool result = false;
            string filePath = RecordSettings.RECORED_CSV_FOLDER_PATH + Path.DirectorySeparatorChar + folderName;
            if (MessageBox.Show(comfirmMessage, softName, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                result = false;
            }
            else if (Directory.Exists(filePath))
            {
                Directory.Delete(filePath,true);
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Compares the item value.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="originalValue">The original value.</param>
        /// <param name="modifiedValue">The modified value.</param>
        /// <returns></returns>
        public static bool CompareItemValue(Label item, double originalValue, double modifiedValue)
        {
            bool isModified = false;
            if (IsModified(originalValue, modifiedValue))
            {
                isModified = true;
                item.ForeColor = CommonSettings.CHANGED_ITEM_FORE_COLOR;
            }
            else
            {
                isModified = false;
                item.ForeColor = CommonSettings.ITEM_FORE_COLOR;
            }
            return isModified;
        }

        /// <summary>
        /// Compares the item value.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="originalvalue">The original value.</param>
        /// <param name="modifiedValue">The modified value.</param>
        /// <returns></returns>
        public static void CompareItemValue(Label item, string originalvalue, string modifiedValue)
        {
            if (IsModified(originalvalue, modifiedValue))
            {
                item.ForeColor = CommonSettings.CHANGED_ITEM_FORE_COLOR;
            }
            else
            {
                item.ForeColor = CommonSettings.ITEM_FORE_COLOR;
            }
        }

        /// <summary>
        /// Compares the item value.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="originalvalue">The original value.</param>
        /// <param name="modifiedValue">The modified value.</param>
        public static void CompareItemValue(CheckBox item, int originalvalue, int modifiedValue)
        {
            if (IsModified(originalvalue, modifiedValue))
            {
                item.ForeColor = CommonSettings.CHANGED_ITEM_FORE_COLOR;
            }
            else
            {
                item.ForeColor = CommonSettings.ITEM_FORE_COLOR;
            }
        }

        /// <summary>
        /// Determines whether the specified original value is modified.
        /// </summary>
        /// <param name="originalvalue">The original value.</param>
        /// <param name="modifiedValue">The modified value.</param>
        /// <param name="control">Visible of Control.</param>
        /// <returns>
        /// 	<c>true</c> if the specified original value is modified; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsModified(Control control, string originalvalue, string modifiedValue)
        {
            bool result = false;
            if (control.Visible && control.Enabled)
            {
                result = originalvalue != modifiedValue;
            }
            return result;
        }

        /// <summary>
        /// Determines whether the specified original value is modified.
        /// </summary>
        /// <param name="originalvalue">The original value.</param>
        /// <param name="modifiedValue">The modified value.</param>
        /// <param name="control">Visible of Control.</param>
        /// <returns>
        /// 	<c>true</c> if the specified original value is modified; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsModified(Control control, int originalvalue, int modifiedValue)
        {
            bool result = false;
            if (control.Enabled)
            {
                result = originalvalue != modifiedValue;
            }
            return result;
        }

        /// <summary>
        /// Determines whether the specified original value is modified.
        /// </summary>
        /// <param name="originalvalue">The original value.</param>
        /// <param name="modifiedValue">The modified value.</param>
        /// <returns>
        /// 	<c>true</c> if the specified original value is modified; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsModified(string originalvalue, string modifiedValue)
        {
            return originalvalue != modifiedValue;
        }

        /// <summary>
        /// Determines whether the specified original value is modified.
        /// </summary>
        /// <param name="originalvalue">The original value.</param>
        /// <param name="modifiedValue">The modified value.</param>
        /// <returns>
        /// 	<c>true</c> if the specified original value is modified; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsModified(double originalvalue, double modifiedValue)
        {
            return originalvalue != modifiedValue;
        }

        /// <summary>
        /// Determines whether the specified original value is modified.
        /// </summary>
        /// <param name="originalvalue">The original value.</param>
        /// <param name="modifiedValue">The modified value.</param>
        /// <returns>
        /// 	<c>true</c> if the specified original value is modified; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsModified(int originalvalue, int modifiedValue)
        {
            return originalvalue != modifiedValue;
        }

        /// <summary>
        /// Determines whether the specified original value is modified.
        /// </summary>
        /// <param name="originalvalue">The original value.</param>
        /// <param name="modifiedValue">The modified value.</param>
        /// <returns>
        /// 	<c>true</c> if the specified original value is modified; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsModified(bool originalvalue, bool modifiedValue)
        {
            return originalvalue != modifiedValue;
        }
        /// <summary>
        /// Get Hash code of bytes.
        /// </summary>
        /// <param name="original">origin bytes.</param>
        /// <returns>Hash code of bytes.</returns>
        public static byte[] GetHashCode(byte[] original)
        {
            SHA256Managed shaM = new SHA256Managed();
            return shaM.ComputeHash(original);
        }

        /// <summary>Gets the enable hysteresis.</summary>
        /// <param name="setPoint1">The set point1.</param>
        /// <param name="setPoint2">The set point2.</param>
        /// <returns>Hysteresis value.</returns>
        public static double GetEnableHysteresis(double setPoint1, double setPoint2)
        {
            double hysteresis = CommonSettings.HYSTERESIS_PERCENT;
            // When setPoint1 is 0, the division gives Infinity or NaN. The comparison below is
            // then false, so the default percent is returned.
            double percent = Math.Abs((setPoint2 - setPoint1) / setPoint1);

            if (percent < hysteresis / 100)
            {
                if (percent * 100 < 1)
                {
                    hysteresis = 0;
                }
                else
                {
                    hysteresis = Math.Floor(percent * 100);
                }
            }

            return hysteresis;
        }

        /// <summary>
        /// Get Reverse Bit 32.
        /// </summary>
        /// <param name="value">Source value.</param>
        /// <returns>Reversed value.</returns>
        public static uint ReverseBits32(uint value)
        {
            uint output = value;
            output = (output >> 16) | (output << 16);
            output = ((output & 0xff00ff00) >> 8) | ((output & 0x00ff00ff) << 8);
            output = ((output & 0xf0f0f0f0) >> 4) | ((output & 0x0f0f0f0f) << 4);
            output = ((output & 0xcccccccc) >> 2) | ((output & 0x33333333) << 2);
            output = ((output & 0xaaaaaaaa) >> 1) | ((output & 0x55555555) << 1);

            return output;
        }

        /// <summary>
        /// Read firmware information from IARC file.
        /// </summary>
        /// <param name="hmiBinPath">The HMI binary file path.</param>
        /// <param name="pcraBinPath">The PCRA binary file path.</param>
        /// <param name="pcrbBinPath">The PCRB binary file path.</param>
        /// <param name="hmiVersion">The HMI file version.</param>
        /// <param name="pcraVersion">The PCRA file version.</param>
        /// <param name="pcrbVersion">The PCRB file version.</param>
        /// <param name="formatedFirmVersion">The formatted HMI file version.</param>
        /// <param name="canBinInfo">The can file information.</param>
        /// <param name="rs485BinInfo">The RS45 file information.</param>
        /// <returns>A value indicating whether the data file is valid.</returns>
        public static bool ReadFromIARC(string hmiBinPath, string pcraBinPath, string pcrbBinPath, out string hmiVersion, out string pcraVersion, out string pcrbVersion, out string formatedFirmVersion, FirmwareInfo canBinInfo, FirmwareInfo rs485BinInfo)
        {
            bool result = false;
            string filePath = ConfigureSettings.IARC_FILE_PATH;
            byte[] binMemory = null;
            string firmwareIDOfHMI = string.Empty;
            string firmwareIDOfDRES_A = string.Empty;
            string firmwareIDOfDRES_B = string.Empty;
            // The out values are cleared before the try, so they are always assigned, even when
            // reading fails.
            hmiVersion = string.Empty;
            pcraVersion = string.Empty;
            pcrbVersion = string.Empty;
            formatedFirmVersion = string.Empty;
            try
            {
                using (FileStream fileStream = File.Open(filePath, FileMode.OpenOrCreate, FileAccess.Read))
                using (BinaryReaderEx br = new BinaryReaderEx(fileStream))
                {
                    #region Read HMI

                    // Skip the header.
                    br.ReadBytes(64);

                    // Reads the Firmware ID
                    int firmwareIDLength_HMI = br.ReadByte();

                    // The ID is a length-prefixed byte string, read one byte per char.
                    for (int i = 0; i < firmwareIDLength_HMI; i++)
                    {
                        firmwareIDOfHMI += Convert.ToChar(br.ReadByte());
                    }

                    // Skip the firmware zero-terminated string.
                    br.ReadBytes(4);

                    // Reads the size of the binary.
                    Int32 firmwareSize = br.ReadInt32();

                    // Reads the Firmware Version.
                    Int16 upperFirmVer_HMI = br.ReadInt16();
                    Int16 lowerFirmVer_HMI = br.ReadInt16();

                    hmiVersion = string.Format("{0}.{1}", upperFirmVer_HMI, lowerFirmVer_HMI);
                    // This uses the zero-padded form "Ver.01.05", which Is0105OrLaterVersions
                    // compares as text.
                    formatedFirmVersion = string.Format("Ver.{0:d2}.{1:d2}", upperFirmVer_HMI, lowerFirmVer_HMI);
                    // Skip CRC, reserves and address informations.
                    br.ReadBytes(244);

                    // A negative size read from a damaged file makes this allocation throw. The
                    // catch then returns false.
                    binMemory = new byte[firmwareSize];

                    // Write all data.
                    for (int i = 0; i < firmwareSize; i++)
                    {
                        binMemory[i] = br.ReadByte();
                    }

                    // Each image is written as soon as it is read. If a later section fails, the
                    // images written before it stay on disk while the method returns false.
                    CreateFirmBin(hmiBinPath, binMemory);

                    #endregion

                    #region Read DRES_A

                    // The CAN and RS-485 images sit between HMI and PCRA, so they must be read
                    // here to keep the stream position correct.
                    CreatBinFile(br, canBinInfo);
                    CreatBinFile(br, rs485BinInfo);

                    #region Read PCRA

                    // Skip the header.
                    br.ReadBytes(48);

                    // Reads the Firmware ID
                    int firmwareIDLength_PCRA = br.ReadByte();

                    for (int i = 0; i < firmwareIDLength_PCRA; i++)
                    {
                        firmwareIDOfDRES_A += Convert.ToChar(br.ReadByte());
                    }

                    // Skip the firmware zero-terminated string.
                    br.ReadBytes(4);

                    // Reads the size of the binary.
                    firmwareSize = br.ReadInt32();

                    // Reads the Firmware Version.
                    Int16 upperFirmVer_PCRA = br.ReadInt16();
                    Int16 lowerFirmVer_PCRA = br.ReadInt16();

                    pcraVersion = string.Format("{0}.{1}", upperFirmVer_PCRA, lowerFirmVer_PCRA);

                    // Skip CRC, reserves and address informations.
                    br.ReadBytes(244);

                    binMemory = new byte[firmwareSize];

                    // Write all data.
                    for (int i = 0; i < firmwareSize; i++)
                    {
                        binMemory[i] = br.ReadByte();
                    }

                    CreateFirmBin(pcraBinPath, binMemory);

                    #endregion

                    #region Read PCRB

                    // Skip the header.
                    br.ReadBytes(48);

                    // Reads the Firmware ID
                    int firmwareIDLength_PCRB = br.ReadByte();

                    for (int i = 0; i < firmwareIDLength_PCRB; i++)
                    {
                        firmwareIDOfDRES_B += Convert.ToChar(br.ReadByte());
                    }

                    // Skip the firmware zero-terminated string.
                    br.ReadBytes(4);

                    // Reads the size of the binary.
                    firmwareSize = br.ReadInt32();

                    // Reads the Firmware Version.
                    Int16 upperFirmVer_PCRB = br.ReadInt16();
                    Int16 lowerFirmVer_PCRB = br.ReadInt16();

                    pcrbVersion = string.Format("{0}.{1}", upperFirmVer_PCRB, lowerFirmVer_PCRB);
                    // Skip CRC, reserves and address informations.
                    br.ReadBytes(244);

                    binMemory = new byte[firmwareSize];

                    // Write all data.
                    for (int i = 0; i < firmwareSize; i++)
                    {
                        binMemory[i] = br.ReadByte();
                    }

                    CreateFirmBin(pcrbBinPath, binMemory);
                    #endregion
                    #endregion
                    // Read data successfully.
                    result = true;
                }
            }
            catch
            {
                // Any read or write failure, including a file shorter than the layout expects, is
                // reported only as false.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Reads one 48-byte-header section, stores its version in binInfo, and writes its image to
        /// binInfo.BinPath. The stream is left at the start of the next section.
        /// </summary>
        private static void CreatBinFile(BinaryReaderEx br, FirmwareInfo binInfo)
        {
            string firmwareID = string.Empty;
            // Skip the header.
            br.ReadBytes(48);

            // Reads the Firmware ID
            int firmwareIDLength = br.ReadByte();

            for (int i = 0; i < firmwareIDLength; i++)
            {
                firmwareID += Convert.ToChar(br.ReadByte());
            }

            // Skip the firmware zero-terminated string.
            br.ReadBytes(4);

            // Reads the size of the binary.
            Int32 firmwareSize = br.ReadInt32();
            binInfo.MainVersion = br.ReadInt16();
            binInfo.SubVersion = br.ReadInt16();
            // Skips the remainder of the section header. This is the same 244 bytes that follow
            // the version in every section.
            br.ReadBytes(244);

            byte[] binMemory = new byte[firmwareSize];

            // Write all data.
            for (int i = 0; i < firmwareSize; i++)
            {
                binMemory[i] = br.ReadByte();
            }
            CreateFirmBin(binInfo.BinPath, binMemory);
        }
        /// <summary>
        /// Create firm bin.
        /// </summary>
        public static void CreateFirmBin(string binPath, byte[] binaryData)
        {
            if (File.Exists(binPath))
            {
                File.Delete(binPath);
            }

            using (FileStream fileStream = File.Open(binPath, FileMode.Create, FileAccess.Write))
            using (BinaryWriterEx bWriter = new BinaryWriterEx(fileStream))
            {
                foreach (byte binByte in binaryData)
                {
                    bWriter.Write(binByte);
                }
            }
        }

        /// <summary>
        /// Get firmware version.
        /// </summary>
        /// <param name="version">string:V001.000.100.</param>
        /// <returns>version:000.100.</returns>
        public static string GetFirmwareVersion(string version)
        {
            string trunkVersion = string.Empty;
            if (!string.IsNullOrEmpty(version))
            {
                string[] str = version.Split('.');
                trunkVersion = string.Format("{0}.{1}", Convert.ToInt16(str[1]), Convert.ToInt16(str[2]));
            }

            return trunkVersion;
        }

        /// <summary>
        /// Updates the dictionary item.
        /// </summary>
        /// <param name="dict">The dictionary.</param>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        public static void UpdateDictionaryItem(Dictionary<string, string> dict, string key, string value)
        {
            if (dict.ContainsKey(key))
            {
                dict[key] = value;
            }
            else
            {
                dict.Add(key, value);
            }
        }
        /// <summary>
        /// Gets the round number with unittype index.
        /// </summary>
        /// <param name="value">The double value</param>
        /// <param name="unitTypeIndex">Unit type index</param>
        /// <returns></returns>
        public static double Round(double value, UnitTypeIndex unitTypeIndex)
        {
            switch (unitTypeIndex)
            {
                case UnitTypeIndex.MM:
                    value = Math.Round(value);
                    break;
                case UnitTypeIndex.CM:
                    value = Math.Round(value, 1);
                    break;
                case UnitTypeIndex.M:
                    value = Math.Round(value, 2);
                    break;
                default:
                    break;
            }
            return value;
        }

        /// <summary>Get analysis value by unittype value.</summary>
        /// <param name="value">distance value.</param>
        /// <param name="unitTypeIndex">unit type index.</param>
        /// <returns>Analysis distance value.</returns>
        public static double AnalysisRound(double value, UnitTypeIndex unitTypeIndex = UnitTypeIndex.MM)
        {
            switch (unitTypeIndex)
            {
                case UnitTypeIndex.M:
                case UnitTypeIndex.CM:
                case UnitTypeIndex.MM:
                    value = Math.Round(value, 3, MidpointRounding.AwayFromZero);
                    break;
                default:
                    break;
            }
            return value;
        }
        /// <summary>
        /// Gets the Byte Arr with size
        /// </summary>
        /// <param name="count">Byte Arr size</param>
        /// <returns></returns>
        public static byte[] GetReserveData(int count)
        {
            byte[] reserveData = new byte[count];
            for (int i = 0; i < reserveData.Length; i++)
            {
                reserveData[i] = 0;
            }
            return reserveData;
        }

        /// <summary>Filters the input characters.</summary>
        /// <param name="textBox">The text box.</param>
        /// <param name="textChanged">The text changed.</param>
        public static void FilterInputCharacters(TextBoxX textBox, EventHandler textChanged)
        {
            // The handler is detached while Text is rewritten, so the change does not re-enter
            // this filter. It is always re-attached at the end.
            textBox.TextChanged -= textChanged;
            int cursor = textBox.SelectionStart;
            string strTest = textBox.Text;
            int charLength = 0;
            Regex reg = new Regex(@"[ -~]");
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < strTest.Length; i++)
            {
                if (reg.IsMatch(strTest[i].ToString()))
                    sb.Append(strTest[i]);
            }
            strTest = sb.ToString();
            charLength = textBox.Text.Length - strTest.Length;
            textBox.Text = strTest;
            // The caret moves left by the number of removed characters. This assumes they came
            // before the caret, as happens when typing or pasting at the caret.
            textBox.Select(Math.Max(0, cursor - charLength), 0);
            textBox.ScrollToCaret();
            textBox.TextChanged += textChanged;
        }

        /// <summary>Gets the action mode.</summary>
        /// <param name="mode">Action mode</param>
        /// <returns>Action mode</returns>
        public static ActionMode GetActionMode(Int16 mode)
        {
            ActionMode result = ActionMode.OFF;
            switch (mode)
            {
                case (Int16)ActionModeMachineCode.OFF:
                    result = ActionMode.OFF;
                    break;
                case (Int16)ActionModeMachineCode.SinglePoint:
                    result = ActionMode.SinglePoint;
                    break;
                case (Int16)ActionModeMachineCode.Window:
                    result = ActionMode.Window;
                    break;
                case (Int16)ActionModeMachineCode.Stationary:
                    result = ActionMode.Stationary;
                    break;
                case (Int16)ActionModeMachineCode.Moving:
                    result = ActionMode.Moving;
                    break;
                case (Int16)ActionModeMachineCode.Object:
                    result = ActionMode.Object;
                    break;
                case (Int16)ActionModeMachineCode.ErrorNotify:
                default:
                    result = ActionMode.ErrorNotify;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Gets Action mode machine.
        /// </summary>
        /// <param name="mode">Action mode</param>
        /// <returns>Action mode machine code</returns>
        public static ActionModeMachineCode GetActionModeMachine(ActionMode mode)
        {
            ActionModeMachineCode result = ActionModeMachineCode.OFF;
            switch (mode)
            {
                case ActionMode.OFF:
                    result = ActionModeMachineCode.OFF;
                    break;
                case ActionMode.SinglePoint:
                    result = ActionModeMachineCode.SinglePoint;
                    break;
                case ActionMode.Window:
                    result = ActionModeMachineCode.Window;
                    break;
                case ActionMode.Stationary:
                    result = ActionModeMachineCode.Stationary;
                    break;
                case ActionMode.Moving:
                    result = ActionModeMachineCode.Moving;
                    break;
                case ActionMode.Object:
                    result = ActionModeMachineCode.Object;
                    break;
                case ActionMode.ErrorNotify:
                default:
                    result = ActionModeMachineCode.ErrorNotify;
                    break;
            }
            return result;
        }
        /// <summary>
        /// Gets External teaching
        /// </summary>
        /// <param name="externalTeachingMachineCode">External teaching machine code</param>
        /// <returns>External teaching</returns>
        public static ExternalTeaching GetExternalTeaching(Int16 externalTeachingMachineCode)
        {
            ExternalTeaching externalTeaching = ExternalTeaching.AnalogOutput;
            if (externalTeachingMachineCode == (int)ExternalTeachingMachineCode.AnalogOutput)
            {
                externalTeaching = ExternalTeaching.AnalogOutput;
            }
            else
            {
                externalTeaching = ExternalTeaching.CQOutput;
            }
            return externalTeaching;
        }
        /// <summary>
        /// Gets the External teaching Machine Code
        /// </summary>
        /// <param name="externalTeaching">External teaching</param>
        /// <returns>External teaching machine code</returns>
        public static ExternalTeachingMachineCode GetExternalTeachingMachineCode(ExternalTeaching externalTeaching)
        {
            ExternalTeachingMachineCode externalTeachingMachineCode = ExternalTeachingMachineCode.AnalogOutput;
            if (externalTeaching == ExternalTeaching.AnalogOutput)
            {
                externalTeachingMachineCode = ExternalTeachingMachineCode.AnalogOutput;
            }
            else
            {
                externalTeachingMachineCode = ExternalTeachingMachineCode.CQOutput;
            }
            return externalTeachingMachineCode;
        }


        /// <summary>
        /// Gets the int value form ini file.
        /// </summary>
        /// <param name="iniValue">Value in ini file</param>
        /// <param name="defaultValue">Default value</param>
        /// <returns>Value in ini file</returns>
        public static int GetINIValue(string iniValue, int defaultValue)
        {
            int value = 0;
            if (string.IsNullOrEmpty(iniValue))
            {
                value = defaultValue;
            }
            else
            {
                value = Convert.ToInt16(iniValue);
            }
            return value;
        }
        /// <summary>
        /// Gets the size of panel layout.
        /// </summary>
        /// <param name="controls">The list controls.</param>
        /// <returns>The size</returns>
        public static int GetTheSizeOfPanelLayout(List<Control> controls)
        {
            int total = 0;
            foreach (Control c in controls)
            {
                if (c.Visible && c.Height != 0)
                {
                    total = total + c.Height + 6;
                }
            }
            return total;
        }
        /// <summary>
        /// Update the size of panel layout.
        /// </summary>
        /// <param name="controlPanel">Panel control of paragraph.</param>
        /// <param name="controls">The list controls in paragraph.</param>
        public static void UpdateTheSizeOfPanel(Panel controlPanel, List<Control> controls)
        {
            // A hidden panel keeps its height.
            if (controlPanel.Visible)
            {
                controlPanel.Height = GetTheSizeOfPanelLayout(controls);
            }
        }
        /// <summary>
        /// Check supported enable when using easy mode without index and count.
        /// </summary>
        /// <param name="firmVersion">Firmware version</param>
        /// <returns>Support or not</returns>
        public static bool Is0105OrLaterVersions(string firmVersion)
        {
            bool result = false;
            if (!(string.IsNullOrEmpty(firmVersion)))
            {
                if (firmVersion.CompareTo("Ver.01.05") >= 0)
                {
                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// Determine boot version supported or not.
        /// </summary>
        /// <param name="bootVersion">Boot version</param>
        /// <returns>Support or not</returns>
        public static bool IsNewBoot(string bootVersion)
        {
            bool result = false;
            if (!(string.IsNullOrEmpty(bootVersion)))
            {
                if (bootVersion.CompareTo("01.00") >= 0)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Approximate blocking time.
        /// </summary>
        /// <param name="size">Binary file size</param>
        /// <param name="isNewBoot">Using new boot</param>
        /// <returns></returns>
        public static float GetApproximateTime(long size, bool isNewBoot = false)
        {
            float factor = 1.18f;
            if (isNewBoot)
            {
                factor = 0.18f;
            }
            return ((size / 208) * factor) / 60;
        }

        /// <summary>
        /// 
        ///使用可能ファームのバージョン以上ならtrue
        //そうじゃなければfalse
        /// </summary>
        /// <param name="version">selected file version</param>
        /// <param name="mainVersion">app main supported version</param>
        /// <param name="subVersion1">app sub version 1 supported version</param>
        /// <param name="subVersion2">app sub version 2 supported version</param>
        /// <returns></returns>
        public static bool IsSupportSelectedFile(string version, Int16 mainVersion, Int16 subVersion1, Int16 subVersion2)
        {

            bool result = true;
            Int16 appVersionMain = Convert.ToInt16(version.Split('.')[0]);
            Int16 appVersionSub1 = Convert.ToInt16(version.Split('.')[1]);
            Int16 appVersionSub2 = Convert.ToInt16(version.Split('.')[2]);
            int differenceMain = appVersionMain - mainVersion;
            int differenceSub1 = appVersionSub1 - subVersion1;
            int differenceSub2 = appVersionSub2 - subVersion2;

            if (differenceMain == 0)
            {
                if (differenceSub1 == 0)
                {
                    if (differenceSub2 >= 0)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                else if (differenceSub1 < 0)
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }
            else if (differenceMain < 0)
            {
                result = false;
            }
            else
            {
                result = true;
            }

            return result;
        }
        /// <summary>
        /// File CSVVersion using support or not.
        /// </summary>
        /// <param name="appCSVVersion">The App CSV version.</param>
        /// <param name="fileCSVVersion">The File CSV version.</param>
        /// <returns>Support or not</returns>
        public static bool IsSupportCSVFileByVersion(string appCSVVersion, string fileCSVVersion)
        {
            bool isSupportedCSVFileVersion;
            // Builds the minimum version from the app's main number and the file's sub numbers,
            // then checks the app version against it. A malformed version string gives false
            // instead of throwing.
            try
            {
                Int16 appVersionMain = Convert.ToInt16(appCSVVersion.Split('.')[0]);
                Int16 appVersionSub1 = Convert.ToInt16(fileCSVVersion.Split('.')[1]);
                Int16 appVersionSub2 = Convert.ToInt16(fileCSVVersion.Split('.')[2]);
                isSupportedCSVFileVersion = IsSupportSelectedFile(appCSVVersion, appVersionMain, appVersionSub1, appVersionSub2);
            }
            catch
            {
                isSupportedCSVFileVersion = false;
            }
            return isSupportedCSVFileVersion;
        }

        /// <summary>
        /// File CSVVersion using support or not.
        /// </summary>
        /// <param name="appCSVVersion">The App CSV version.</param>
        /// <param name="fileCSVVersion">The File CSV version.</param>
        /// <returns>Support or not</returns>
        public static bool IsSupportOutputDatetimeByVersion(string appCSVVersion, string fileCSVVersion)
        {
            bool isSupportedCSVFileVersion;
            // Uses the same rule as IsSupportCSVFileByVersion, including false for malformed
            // input.
            try
            {
                Int16 appVersionMain = Convert.ToInt16(appCSVVersion.Split('.')[0]);
                Int16 appVersionSub1 = Convert.ToInt16(fileCSVVersion.Split('.')[1]);
                Int16 appVersionSub2 = Convert.ToInt16(fileCSVVersion.Split('.')[2]);
                isSupportedCSVFileVersion = IsSupportSelectedFile(appCSVVersion, appVersionMain, appVersionSub1, appVersionSub2);
            }
            catch
            {
                isSupportedCSVFileVersion = false;
            }
            return isSupportedCSVFileVersion;
        }

        /// <summary>
        /// Sets the selected index.
        /// </summary>
        /// <param name="comboBox">The combo box.</param>
        /// <param name="selectedIndex">Index of the selected.</param>
        public static void SetSelectedIndex(ComboBoxEx comboBox, int selectedIndex)
        {
            int index = selectedIndex;
            if (selectedIndex > comboBox.Items.Count-1)
            {
                index = -1;
            }

            comboBox.SelectedIndex = index;
        }

        /// <summary>
        /// Collapses the expand panel.
        /// </summary>
        /// <param name="panel">The panel.</param>
        /// <param name="isExpand">if set to <c>true</c> [is expand].</param>
        public static void CollapseExpandPanel(Panel panel, bool isExpand = false)
        {
            if (!isExpand)
            {
                CollapsePanel(panel);
            }
            else
            {
                ExpandPanel(panel);
            }
        }
        /// <summary>
        /// Collapses the panel.
        /// </summary>
        /// <param name="panel">The panel.</param>
        public static void CollapsePanel(Panel panel)
        {
            panel.Height = 0;
            panel.Margin = new System.Windows.Forms.Padding(0);

            foreach (var control in panel.Controls)
            {
                (control as Control).TabStop = false;
            }
        }

        /// <summary>
        /// Expands the panel.
        /// </summary>
        /// <param name="panel">The panel.</param>
        public static void ExpandPanel(Panel panel)
        {
            // Expanding restores the height to MaximumSize.Height, so that value must be set to
            // the full panel height.
            panel.Height = panel.MaximumSize.Height;
            panel.Margin = new System.Windows.Forms.Padding(3);
            foreach (var control in panel.Controls)
            {
                (control as Control).TabStop = true;
            }
        }

        /// <summary>
        /// Collapses the expand panel.
        /// </summary>
        /// <param name="panel">The panel.</param>
        /// <param name="isExpand">if set to <c>true</c> [is expand].</param>
        public static void CollapseExpandPanel(UserControl panel, bool isExpand = false)
        {
            if (!isExpand)
            {
                CollapsePanel(panel);
            }
            else
            {
                ExpandPanel(panel);
            }
        }
        /// <summary>
        /// Collapses the user control.
        /// </summary>
        /// <param name="panel">The panel.</param>
        public static void CollapsePanel(UserControl panel)
        {
            // For a user control, the control itself also leaves the tab order, as well as its
            // children.
            panel.Height = 0;
            panel.TabStop = false;
            panel.Margin = new System.Windows.Forms.Padding(0);
            foreach (var control in panel.Controls)
            {
                (control as Control).TabStop = false;
            }
        }

        /// <summary>
        /// Expands the user control.
        /// </summary>
        /// <param name="panel">The panel.</param>
        public static void ExpandPanel(UserControl panel)
        {
            panel.Height = panel.MaximumSize.Height;
            panel.Margin = new System.Windows.Forms.Padding(3);
            panel.TabStop = true;
            foreach (var control in panel.Controls)
            {
                (control as Control).TabStop = true;
            }
        }

        /// <summary>
        /// Clamps the value.
        /// </summary>
        /// <param name="minimum">The minimum.</param>
        /// <param name="maximum">The maximum.</param>
        /// <param name="value">The value.</param>
        public static decimal ClampValue(decimal minimum, decimal maximum, decimal value)
        {
            if (value < minimum)
            {
                value = minimum;
            }
            else if (value > maximum)
            {
                value = maximum;
            }
            return value;
        }

    }
}
