/*
 * Holds a device's IO-Link identification data: vendor and product names and texts, product ID,
 * serial number, hardware, firmware and boot versions, and a Locator value. Four of the strings
 * (the product ID and the three versions) drop leading and trailing '\0' characters when read. The
 * rest are returned exactly as stored. Clone copies through the getters, so the clone holds those
 * four values already trimmed.
 */
using GlobalReference.Enums;

namespace RadarSensorEntity.Entities.IOLink
{
    public class IOLinkSettings
    {
        /// <summary>
        /// All strings start empty rather than null, so the trimming getters work on a new
        /// instance.
        /// </summary>
        private string vendorName = string.Empty;
        private string vendorText = string.Empty;
        private string productName = string.Empty;
        private string productID = string.Empty;
        private string productText = string.Empty;
        private string serialNumber = string.Empty;
        private string hardwareVersion = string.Empty;
        private string firmwareVersion = string.Empty;
        private string bootVersion = string.Empty;
        private Locator locator;


        public string VendorName
        {
            get { return this.vendorName; }
            set { this.vendorName = value; }
        }

        public string VendorText
        {
            get { return this.vendorText; }
            set { this.vendorText = value; }
        }

        public string ProductName
        {
            get { return this.productName; }
            set { this.productName = value; }
        }

        public string ProductID
        {
            // For example, "1234\0\0" reads as "1234", while a '\0' inside the string is kept.
            get { return this.productID.Trim('\0'); }
            set { this.productID = value; }
        }

        public string ProductText
        {
            get { return this.productText; }
            set { this.productText = value; }
        }

        public string SerialNumber
        {
            get { return this.serialNumber; }
            set { this.serialNumber = value; }
        }

        public string HardwareVersion
        {
            get { return this.hardwareVersion.Trim('\0'); }
            set { this.hardwareVersion = value; }
        }

        public string FirmwareVersion
        {
            get { return this.firmwareVersion.Trim('\0'); }
            set { this.firmwareVersion = value; }
        }

        public string BootVersion
        {
            get { return this.bootVersion.Trim('\0'); }
            set { this.bootVersion = value; }
        }

        public Locator Locator
        {
            get { return this.locator; }
            set { this.locator = value; }
        }

        /// <summary>
        /// Because it reads through the getters, the copy's ProductID and version strings carry no
        /// '\0' padding. VendorName, SerialNumber and the other untrimmed strings are copied
        /// unchanged, and Locator is assigned as-is.
        /// </summary>
        public IOLinkSettings Clone()
        {
            return new IOLinkSettings
            {
                VendorName = this.VendorName,
                VendorText = this.VendorText,
                ProductName = this.ProductName,
                ProductID = this.ProductID,
                ProductText = this.ProductText,
                SerialNumber = this.SerialNumber,
                HardwareVersion = this.HardwareVersion,
                FirmwareVersion = this.FirmwareVersion,
                BootVersion = this.BootVersion,
                Locator = this.Locator
            };
        }
    }
}
