/*
 * Collects push tags into three typed dictionaries, one per value kind. Each Put overwrites an
 * earlier value with the same key in its own dictionary. The same key may still sit in more than
 * one dictionary at once.
 */
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Components.Integrations.PushNotifications
{
    public class PushTagBuilder
    {
        public Dictionary<string, int> IntValues { get; }
        public Dictionary<string, bool> BoolValues { get; }
        public Dictionary<string, DateTime> DateValues { get; }

        public PushTagBuilder()
        {
            IntValues = new Dictionary<string, int>();
            BoolValues = new Dictionary<string, bool>();
            DateValues = new Dictionary<string, DateTime>();
        }

        public void PutInt(string key, int value)
        {
            IntValues[key] = value;
        }

        public void PutBoolean(string key, bool value)
        {
            BoolValues[key] = value;
        }

        public void PutDate(string key, DateTime value)
        {
            DateValues[key] = value;
        }
    }
}
