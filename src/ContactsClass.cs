/*
 * A plain record for one contact: two integer counters and string fields for name, company,
 * e-mail, job title, web page, phones, faxes, department and addresses. Each address appears both
 * as one whole string (BusinessAddress, HomeAddress) and split into street, city, postal code,
 * state and country. The class keeps no link between the two forms, so setting one never updates
 * the other.
 */
namespace PstToNsfConvertor
{
    public class ContactsClass
    {
        public int Incr
        {
            get;
            set;
        }

        public int SNo
        {
            get;
            set;
        }

        public string FullName
        {
            get;
            set;
        }

        public string Company
        {
            get;
            set;
        }

        public string Email
        {
            get;
            set;
        }

        public string JobTitle
        {
            get;
            set;
        }

        public string WebPageAddress
        {
            get;
            set;
        }

        /// <summary>
        /// The whole business address as one string. The WorkAddress_ fields hold the same kind of
        /// data in parts, and neither is derived from the other.
        /// </summary>
        public string BusinessAddress
        {
            get;
            set;
        }

        public string BusinessPhoneNo
        {
            get;
            set;
        }

        public string HomePhoneNo
        {
            get;
            set;
        }

        public string BusinessFaxNo
        {
            get;
            set;
        }

        public string MobilePhoneNo
        {
            get;
            set;
        }

        public string HomeAddress
        {
            get;
            set;
        }

        /// <summary>
        /// The first of the split work-address parts. Each part is stored as given, with no check
        /// on postal code, state or country.
        /// </summary>
        public string WorkAddress_City
        {
            get;
            set;
        }

        public string WorkAddress_Address
        {
            get;
            set;
        }

        public string WorkAddress_Country
        {
            get;
            set;
        }

        public string WorkAddress_PostalCode
        {
            get;
            set;
        }

        public string WorkAddress_StateOrProvince
        {
            get;
            set;
        }

        public string WorkAddress_Street
        {
            get;
            set;
        }

        public string DepartmentName
        {
            get;
            set;
        }

        /// <summary>
        /// The home address split into parts, independent of the single HomeAddress string in the
        /// same way as the work parts.
        /// </summary>
        public string HomeAddress_City
        {
            get;
            set;
        }

        public string HomeAddress_Country
        {
            get;
            set;
        }

        public string HomeAddress_PostalCode
        {
            get;
            set;
        }

        public string HomeAddress_StateOrProvince
        {
            get;
            set;
        }

        public string HomeAddress_Street
        {
            get;
            set;
        }

        /// <summary>
        /// Home fax is named HomeFax, without the No ending that BusinessFaxNo has, so binding code
        /// must use the exact name.
        /// </summary>
        public string HomeFax
        {
            get;
            set;
        }
    }
}
