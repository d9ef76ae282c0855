/*
 * Binds a key and value pair to two text views; KeyValueListItem copies both strings from a
 * KeyValuePair at construction and exposes them read-only.
 */
using System.Collections.Generic;
using Android.Widget;
using AndroidX.RecyclerView.Widget;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class KeyValueViewHolder : RecyclerView.ViewHolder
    {
        private readonly TextView _txtKey;
        private readonly TextView _txtValue;

        public KeyValueViewHolder(global::Android.Views.View itemView) : base(itemView)
        {
            _txtKey = itemView.FindViewById<TextView>(Resource.Id.txtKey);
            _txtValue = itemView.FindViewById<TextView>(Resource.Id.txtValue);
        }

        /// <summary>
        /// Each call overwrites both texts, so a recycled holder shows only the new pair.
        /// </summary>
        public void SetData(KeyValueListItem item)
        {
            _txtKey.Text = item.Key;
            _txtValue.Text = item.Value;
        }
    }

    public class KeyValueListItem : WhoAmiListItem
    {
        public string Key { get; }
        public string Value { get; }

        /// <summary>
        /// The Title inherited from the base item is not set here and stays null.
        /// </summary>
        public KeyValueListItem(KeyValuePair<string, string> val)
        {
            Key = val.Key;
            Value = val.Value;
        }
    }
}
