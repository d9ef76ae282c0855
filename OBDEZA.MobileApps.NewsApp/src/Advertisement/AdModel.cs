/*
 * Pairs a section number, set at construction, with an untyped ad view object and its height.
 */
namespace OBDEZA.MobileApps.NewsApp.Advertisement
{
    public class AdModel
    {
        public int Section {get; set;}

        public object AdView { get; set; }

        public float Height { get; set; }

        public AdModel(int section)
        {
            Section = section;
        }
    }
}
