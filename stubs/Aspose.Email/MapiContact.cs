// Stand-in for Aspose.Email (a paid library): a contact item's fields, saved as a vCard (3.0).
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Aspose.Email.Outlook
{
    /// <summary>
    /// Fills a contact's nested field groups from an item's property dictionary by property id, and
    /// Save writes the non-empty ones as vCard lines with each part escaped. Only fields that the
    /// constructor reads reach the file; nothing else of the item is kept.
    /// </summary>
    public class MapiContact
    {
        public MapiContact()
        {
            NameInfo = new MapiContactNameInfo();
            ProfessionalInfo = new MapiContactProfessionalInfo();
            ElectronicAddresses = new MapiContactElectronicAddresses();
            PersonalInfo = new MapiContactPersonalInfo();
            PhysicalAddresses = new MapiContactPhysicalAddresses();
            Telephones = new MapiContactTelephones();
        }

        /// <summary>
        /// Only these properties are read, and every other contact field of the item is dropped,
        /// whereas Aspose.Email's contact holds many more.
        /// </summary>
        internal MapiContact(Dictionary<uint, MapiProperty> p) : this()
        {
            NameInfo.DisplayName = MapiMessage.Text(p, 0x3001);
            ProfessionalInfo.CompanyName = MapiMessage.Text(p, 0x3A16);
            ProfessionalInfo.Title = MapiMessage.Text(p, 0x3A17);
            ProfessionalInfo.DepartmentName = MapiMessage.Text(p, 0x3A18);
            ElectronicAddresses.Email1.EmailAddress = MapiMessage.Text(p, 0x8083);
            ElectronicAddresses.Email2.EmailAddress = MapiMessage.Text(p, 0x8093);
            ElectronicAddresses.Email3.EmailAddress = MapiMessage.Text(p, 0x80A3);
            ElectronicAddresses.BusinessFax.FaxNumber = MapiMessage.Text(p, 0x3A24);
            ElectronicAddresses.HomeFax.FaxNumber = MapiMessage.Text(p, 0x3A25);
            PersonalInfo.BusinessHomePage = MapiMessage.Text(p, 0x3A51);
            Telephones.BusinessTelephoneNumber = MapiMessage.Text(p, 0x3A08);
            Telephones.Business2TelephoneNumber = MapiMessage.Text(p, 0x3A1B);
            Telephones.HomeTelephoneNumber = MapiMessage.Text(p, 0x3A09);
            Telephones.Home2TelephoneNumber = MapiMessage.Text(p, 0x3A2F);
            Telephones.MobileTelephoneNumber = MapiMessage.Text(p, 0x3A1C);
            PhysicalAddresses.WorkAddress.Address = MapiMessage.Text(p, 0x801B);
            PhysicalAddresses.WorkAddress.Street = MapiMessage.Text(p, 0x3A29);
            PhysicalAddresses.WorkAddress.City = MapiMessage.Text(p, 0x3A27);
            PhysicalAddresses.WorkAddress.StateOrProvince = MapiMessage.Text(p, 0x3A28);
            PhysicalAddresses.WorkAddress.PostalCode = MapiMessage.Text(p, 0x3A2A);
            PhysicalAddresses.WorkAddress.Country = MapiMessage.Text(p, 0x3A26);
            PhysicalAddresses.HomeAddress.Address = MapiMessage.Text(p, 0x801A);
            PhysicalAddresses.HomeAddress.Street = MapiMessage.Text(p, 0x3A5D);
            PhysicalAddresses.HomeAddress.City = MapiMessage.Text(p, 0x3A59);
            PhysicalAddresses.HomeAddress.StateOrProvince = MapiMessage.Text(p, 0x3A5C);
            PhysicalAddresses.HomeAddress.PostalCode = MapiMessage.Text(p, 0x3A5B);
            PhysicalAddresses.HomeAddress.Country = MapiMessage.Text(p, 0x3A5A);
        }

        public MapiContactNameInfo NameInfo { get; private set; }

        public MapiContactProfessionalInfo ProfessionalInfo { get; private set; }

        public MapiContactElectronicAddresses ElectronicAddresses { get; private set; }

        public MapiContactPersonalInfo PersonalInfo { get; private set; }

        public MapiContactPhysicalAddresses PhysicalAddresses { get; private set; }

        public MapiContactTelephones Telephones { get; private set; }

        public void Save(string fileName)
        {
            var card = new StringBuilder("BEGIN:VCARD\r\nVERSION:3.0\r\n");
            Line(card, "FN", NameInfo.DisplayName);
            // This stub has only a display name, so N carries it whole as the family name with the
            // other four parts empty. Aspose.Email's name info keeps given name, surname and the
            // other parts separately.
            Line(card, "N", NameInfo.DisplayName, string.Empty, string.Empty, string.Empty, string.Empty);
            Line(card, "ORG", ProfessionalInfo.CompanyName, ProfessionalInfo.DepartmentName);
            Line(card, "TITLE", ProfessionalInfo.Title);
            foreach (MapiContactElectronicAddress email in new[] { ElectronicAddresses.Email1, ElectronicAddresses.Email2, ElectronicAddresses.Email3 })
            {
                Line(card, "EMAIL;TYPE=INTERNET", email.EmailAddress);
            }
            Line(card, "TEL;TYPE=WORK,VOICE", Telephones.BusinessTelephoneNumber);
            Line(card, "TEL;TYPE=WORK,VOICE", Telephones.Business2TelephoneNumber);
            Line(card, "TEL;TYPE=HOME,VOICE", Telephones.HomeTelephoneNumber);
            Line(card, "TEL;TYPE=HOME,VOICE", Telephones.Home2TelephoneNumber);
            Line(card, "TEL;TYPE=CELL", Telephones.MobileTelephoneNumber);
            Line(card, "TEL;TYPE=WORK,FAX", ElectronicAddresses.BusinessFax.FaxNumber);
            Line(card, "TEL;TYPE=HOME,FAX", ElectronicAddresses.HomeFax.FaxNumber);
            Address(card, "WORK", PhysicalAddresses.WorkAddress);
            Address(card, "HOME", PhysicalAddresses.HomeAddress);
            Line(card, "URL", PersonalInfo.BusinessHomePage);
            card.Append("END:VCARD\r\n");
            File.WriteAllText(fileName, card.ToString(), new UTF8Encoding(false));
        }

        private static void Address(StringBuilder card, string type, MapiContactPhysicalAddress address)
        {
            Line(card, "ADR;TYPE=" + type, string.Empty, string.Empty, address.Street, address.City, address.StateOrProvince,
                address.PostalCode, address.Country);
            Line(card, "LABEL;TYPE=" + type, address.Address);
        }

        // Writes a property line, its parts escaped and joined by ';', where any part is not empty.
        private static void Line(StringBuilder card, string name, params string[] parts)
        {
            var escaped = new List<string>();
            foreach (string part in parts)
            {
                escaped.Add((part ?? string.Empty).Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,")
                    .Replace("\r\n", "\\n").Replace("\n", "\\n"));
            }
            string value = string.Join(";", escaped);
            // A line whose parts are all empty is left out. For example, an ADR with no street,
            // city, region, code or country joins to ";;;;;;", which trims to nothing.
            if (value.Trim(';').Length > 0)
            {
                card.Append(name + ":" + value + "\r\n");
            }
        }
    }

    public class MapiContactNameInfo
    {
        public string DisplayName { get; set; }
    }

    public class MapiContactProfessionalInfo
    {
        public string CompanyName { get; set; }

        public string Title { get; set; }

        public string DepartmentName { get; set; }
    }

    public class MapiContactElectronicAddresses
    {
        public MapiContactElectronicAddresses()
        {
            Email1 = new MapiContactElectronicAddress();
            Email2 = new MapiContactElectronicAddress();
            Email3 = new MapiContactElectronicAddress();
            BusinessFax = new MapiContactElectronicAddress();
            HomeFax = new MapiContactElectronicAddress();
        }

        public MapiContactElectronicAddress Email1 { get; private set; }

        public MapiContactElectronicAddress Email2 { get; private set; }

        public MapiContactElectronicAddress Email3 { get; private set; }

        public MapiContactElectronicAddress BusinessFax { get; private set; }

        public MapiContactElectronicAddress HomeFax { get; private set; }
    }

    // An e-mail address, or for a fax its number.
    public class MapiContactElectronicAddress
    {
        public string EmailAddress { get; set; }

        public string FaxNumber { get; set; }
    }

    public class MapiContactPersonalInfo
    {
        public string BusinessHomePage { get; set; }
    }

    public class MapiContactPhysicalAddresses
    {
        public MapiContactPhysicalAddresses()
        {
            WorkAddress = new MapiContactPhysicalAddress();
            HomeAddress = new MapiContactPhysicalAddress();
        }

        public MapiContactPhysicalAddress WorkAddress { get; private set; }

        public MapiContactPhysicalAddress HomeAddress { get; private set; }
    }

    public class MapiContactPhysicalAddress
    {
        public string Address { get; set; }

        public string Street { get; set; }

        public string City { get; set; }

        public string StateOrProvince { get; set; }

        public string PostalCode { get; set; }

        public string Country { get; set; }
    }

    public class MapiContactTelephones
    {
        public string BusinessTelephoneNumber { get; set; }

        public string Business2TelephoneNumber { get; set; }

        public string HomeTelephoneNumber { get; set; }

        public string Home2TelephoneNumber { get; set; }

        public string MobileTelephoneNumber { get; set; }
    }
}
