/*
 * Groups a user's profile values into one object: text fields, yes/no flags, a numeric id, an
 * array of image entries, a nested address object and an untyped locations value. Every property
 * just reads or writes its backing field with no checks. A new instance starts with null
 * references, false flags and an id of zero until values are assigned.
 */
namespace Obsalin
{
    public class OlxUserData
    {
        private string _about;

        private bool _anonymous;

        private bool _hasPhone;

        private int _id;

        /// <summary>
        /// The array reference is stored as given, so it can be null or empty. Anyone holding the
        /// same array sees changes to its elements.
        /// </summary>
        private OlxUserImages[] _images;

        private bool _isBanned;

        private bool _isBusiness;

        private bool _isPhoneVisible;

        private string _lang;

        /// <summary>
        /// Typed as object, so any value is accepted, and a reader must check its runtime type
        /// before using it.
        /// </summary>
        private object _locations;

        private string _name;

        private bool _nameProvided;

        private string _phone;

        /// <summary>
        /// Holds a reference to a separate address object, which stays null unless one is assigned.
        /// </summary>
        private OlxShowroomAddress _showroomAddress;

        private string _verificationStatus;

        public string about
        {
            get => _about;
            set => _about = value;
        }

        public bool anonymous
        {
            get => _anonymous;
            set => _anonymous = value;
        }

        public bool has_phone
        {
            get => _hasPhone;
            set => _hasPhone = value;
        }

        public int id
        {
            get => _id;
            set => _id = value;
        }

        public OlxUserImages[] images
        {
            get => _images;
            set => _images = value;
        }

        public bool is_banned
        {
            get => _isBanned;
            set => _isBanned = value;
        }

        public bool is_business
        {
            get => _isBusiness;
            set => _isBusiness = value;
        }

        public bool is_phone_visible
        {
            get => _isPhoneVisible;
            set => _isPhoneVisible = value;
        }

        public string lang
        {
            get => _lang;
            set => _lang = value;
        }

        public object locations
        {
            get => _locations;
            set => _locations = value;
        }

        public string name
        {
            get => _name;
            set => _name = value;
        }

        public bool name_provided
        {
            get => _nameProvided;
            set => _nameProvided = value;
        }

        public string phone
        {
            get => _phone;
            set => _phone = value;
        }

        public OlxShowroomAddress showroom_address
        {
            get => _showroomAddress;
            set => _showroomAddress = value;
        }

        public string verification_status
        {
            get => _verificationStatus;
            set => _verificationStatus = value;
        }
    }
}
