/*
 * Holds one address as eight separate string values, each read and written through a property that
 * only passes through to its private field. Nothing is validated or converted, so any value,
 * including null, is kept as given.
 */
namespace Obsalin
{
    public class OlxShowroomAddress
    {
        private string _pincode;

        private string _addressLine1;

        private string _addressLine2;

        private string _locality;

        private string _city;

        private string _state;

        /// <summary>
        /// Latitude and longitude are stored as text, not numbers, so any parsing and range
        /// checking is left to whoever reads them.
        /// </summary>
        private string _latitude;

        private string _longitude;

        public string Pincode
        {
            get => _pincode;
            set => _pincode = value;
        }

        public string addressLine1
        {
            get => _addressLine1;
            set => _addressLine1 = value;
        }

        public string addressLine2
        {
            get => _addressLine2;
            set => _addressLine2 = value;
        }

        public string locality
        {
            get => _locality;
            set => _locality = value;
        }

        public string city
        {
            get => _city;
            set => _city = value;
        }

        public string state
        {
            get => _state;
            set => _state = value;
        }

        public string latitude
        {
            get => _latitude;
            set => _latitude = value;
        }

        public string longitude
        {
            get => _longitude;
            set => _longitude = value;
        }
    }
}
