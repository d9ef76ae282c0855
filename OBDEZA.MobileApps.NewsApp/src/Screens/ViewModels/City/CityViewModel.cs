/*
 * Holds one city's name, URL, zipcode, section id and colour hex, and builds a label for display
 * from the name and zipcode. Equality and hashing use only the name, zipcode and section id.
 */
namespace OBDEZA.MobileApps.NewsApp.Screens.ViewModels.City {
    #region

    using System;

    using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

    #endregion

    public class CityViewModel : BaseViewModel, IEquatable<CityViewModel> {
        #region Constructors and Destructors

        public CityViewModel (string name, string url, string zipcode, Guid sectionId, string baseColorHex) {
            this.Name = name;
            this.Url = url;
            this.Zipcode = zipcode;
            this.SectionId = sectionId;
            this.BaseColorHex = baseColorHex;
        }

        #endregion

        #region Properties

        public string Name { get; set; }

        public string Url { get; set; }

        public string Zipcode { get; set; }

        public Guid SectionId { get; set; }

        public string BaseColorHex { get; set; }

        public string DisplayName {
            get {
                // A zipcode of "-" counts as absent, like null or empty; for example, Name "Bern"
                // with Zipcode "3000" gives "Bern (3000)", while with "-" it gives "Bern".
                if (!string.IsNullOrEmpty(this.Zipcode) && !this.Zipcode.Equals("-")) {
                    return this.Name + " (" + this.Zipcode + ")";
                }
                return this.Name;
            }
        }

        #endregion

        #region Public Methods and Operators

        public bool Equals (CityViewModel other) {
            if (other == null) return false;
            if (this == other) return true;
            // Url and BaseColorHex are ignored, so two cities differing only in those compare
            // equal.
            return string.Equals(this.Name, other.Name) && string.Equals(this.Zipcode, other.Zipcode) && this.SectionId.Equals(other.SectionId);
        }

        public override bool Equals (object obj) {
            if (obj == null) return false;
            if (this == obj) return true;
            // Requiring the exact same runtime type keeps a derived instance from equalling a base
            // instance.
            if (obj.GetType() != this.GetType()) return false;
            return this.Equals((CityViewModel) obj);
        }

        /// <summary>
        /// https://stackoverflow.com/questions/371328/why-is-it-important-to-override-gethashcode-when-equals-method-is-overridden
        /// </summary>
        public override int GetHashCode () {
            // Overflow from the multiplications wraps instead of throwing, and a null Name or
            // Zipcode contributes 0.
            unchecked {
                var hashCode = (Name?.GetHashCode() ??0);
                hashCode = (hashCode * 397) ^ (this.Zipcode?.GetHashCode() ??0);
                hashCode = (hashCode * 397) ^ this.SectionId.GetHashCode();
                return hashCode;
            }
        }

        #endregion
    }
}
