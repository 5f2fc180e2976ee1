/*
 * Holds Bluetooth settings: a user-defined name, a connect-enable flag and two password groups.
 * Each group is made of an authentication mode, a password and its confirmation. Every string
 * getter strips leading and trailing '\0' characters, so values read from fixed-length buffers
 * come back without padding. Clone copies the raw fields, while Compare reads through the trimming
 * getters and looks only at the two password groups.
 */
using GlobalReference.Enums;

namespace RadarSensorEntity.Entities.BT
{
    public class BLESettings
    {
        /// <summary>
        /// These start empty rather than null, so the Trim calls in the getters have a string to
        /// work on.
        /// </summary>
        private string userDefinedName = string.Empty;
        private string password = string.Empty;
        private string confirmPassword = string.Empty;
        private string showSignalPassword = string.Empty;
        private string confirmShowSignalPassword = string.Empty;

        private bool isConnectEnable;
        private PasswordAuthentication passwordAuthentication;
        private PasswordAuthentication showSignalPasswordAuthentication;

        public string UserDefinedName
        {
            get
            {
                // Trim('\0') removes null characters only at both ends. For example, "Sensor\0\0"
                // reads as "Sensor", while a '\0' in the middle stays.
                return this.userDefinedName.Trim('\0');
            }
            set
            {
                this.userDefinedName = value;
            }
        }

        public PasswordAuthentication PasswordAuthentication
        {
            get
            {
                return this.passwordAuthentication;
            }
            set
            {
                this.passwordAuthentication = value;
            }
        }

        public string Password
        {
            get
            {
                return this.password.Trim('\0');
            }
            set
            {
                this.password = value;
            }
        }

        public string ConfirmPassword
        {
            get
            {
                return this.confirmPassword.Trim('\0');
            }
            set
            {
                this.confirmPassword = value;
            }
        }

        public PasswordAuthentication ShowSignalPasswordAuthentication
        {
            get
            {
                return this.showSignalPasswordAuthentication;
            }
            set
            {
                this.showSignalPasswordAuthentication = value;
            }
        }

        public string ShowSignalPassword
        {
            get
            {
                return this.showSignalPassword.Trim('\0');
            }
            set
            {
                this.showSignalPassword = value;
            }
        }

        public string ConfirmShowSignalPassword
        {
            get
            {
                return this.confirmShowSignalPassword.Trim('\0');
            }
            set
            {
                this.confirmShowSignalPassword = value;
            }
        }

        public bool IsConnectEnable
        {
            get
            {
                return this.isConnectEnable;
            }
            set
            {
                this.isConnectEnable = value;
            }
        }

        /// <summary>
        /// Copies the backing fields, not the getter results, so any '\0' padding is carried into
        /// the clone and is still trimmed when read.
        /// </summary>
        public BLESettings Clone()
        {
            return new BLESettings
            {
                UserDefinedName = this.userDefinedName,
                IsConnectEnable = this.isConnectEnable,
                PasswordAuthentication = this.passwordAuthentication,
                Password = this.password,
                ConfirmPassword = this.confirmPassword,
                ShowSignalPasswordAuthentication = this.showSignalPasswordAuthentication,
                ShowSignalPassword = this.showSignalPassword,
                ConfirmShowSignalPassword = this.confirmShowSignalPassword
            };
        }

        /// <summary>
        /// Checks the login password group and the show-signal password group separately, and a
        /// mismatch in either makes the result false. UserDefinedName and IsConnectEnable are not
        /// compared, so settings that differ only there count as equal. Strings are compared after
        /// trimming, so "abc\0" equals "abc". A null argument throws NullReferenceException.
        /// </summary>
        public bool Compare(BLESettings bleSettings)
        {
            bool isEqual = true;

            if (this.PasswordAuthentication != bleSettings.PasswordAuthentication)
            {
                isEqual = false;
            }
            else if (this.Password != bleSettings.Password)
            {
                isEqual = false;
            }
            else if (this.ConfirmPassword != bleSettings.ConfirmPassword)
            {
                isEqual = false;
            }

            // This check runs whether or not the first group matched; it can only turn the result
            // false, never back to true.
            if (this.ShowSignalPasswordAuthentication != bleSettings.ShowSignalPasswordAuthentication)
            {
                isEqual = false;
            }
            else if (this.ShowSignalPassword != bleSettings.ShowSignalPassword)
            {
                isEqual = false;
            }
            else if (this.ConfirmShowSignalPassword != bleSettings.ConfirmShowSignalPassword)
            {
                isEqual = false;
            }

            return isEqual;
        }
    }
}
