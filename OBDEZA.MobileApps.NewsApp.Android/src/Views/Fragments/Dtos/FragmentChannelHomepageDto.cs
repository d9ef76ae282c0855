/*
 * Immutable description of one channel homepage tab: its index, display name, page URL, hyperlink
 * type and section id. Equality and hashing use only index, name and section id, so two instances
 * that differ only in URL or hyperlink type count as the same tab, for example as dictionary keys.
 */
using OBDEZA.MobileApps.Utilities.Models;
using System;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments.Dtos
{
    public class FragmentChannelHomepageDto
    {
        public FragmentChannelHomepageDto(int index, string name, string pageUrl, HyperlinkTypeEnum hyperlinkType, Guid sectionId)
        {
            Index = index;
            Name = name;
            PageUrl = pageUrl;
            HyperlinkType = hyperlinkType;
            SectionId = sectionId;
        }

        public int Index { get; }

        public string Name { get; }

        public string PageUrl { get; }

        public HyperlinkTypeEnum HyperlinkType { get; }

        public Guid SectionId { get; }

        public override int GetHashCode()
        {
            // Starts from 23 and folds in each compared field as hash * 31 + field hash;
            // arithmetic is unchecked by default, so large products wrap around instead of
            // throwing.
            int hash = 23;
            hash = hash * 31 + Index.GetHashCode();
            hash = hash * 31 + Name.GetHashCode();
            hash = hash * 31 + SectionId.GetHashCode();
            return hash;
        }

        public override bool Equals(object obj)
        {
            if (obj is FragmentChannelHomepageDto item)
                return item.Name == Name && item.Index == Index && item.SectionId == SectionId;
            return false;
        }
    }
}
