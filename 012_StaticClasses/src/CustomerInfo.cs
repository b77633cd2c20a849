using System;

namespace StaticClasses
{
    /// <summary>
    /// Customer data model with national address fields.
    /// </summary>
    public class CustomerInfo
    {
        /// <summary>The account identified for the registered customer.</summary>
        public string Account { get; set; }

        // National Address
        public string ShortAddress { get; set; }

        public string BuildingNo { get; set; }

        public string Street { get; set; }

        public string SecondaryNo { get; set; }

        public string District { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        /// <summary>
        /// Default country applies to every new customer until overwritten; it is a literal Arabic
        /// string, not a code.
        /// </summary>
        public string Country { get; set; } = "مملكة العربية السعودية";

        // Registration
        public DateTime RegistrationDate { get; set; }
    }
}
