/*
 * Generic event data wrapping a loaded value of any type, fixed at construction.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.Events
{
    public class DataLoadedEventArgs<TData> : EventArgs
    {
		public DataLoadedEventArgs(TData eventData)
        {
            Data = eventData;
        }

        public TData Data { get; }
    }
}
