/*
 * Finds the foreground activity by reading Android's internal ActivityThread through Java
 * reflection. It fetches the process's thread object, reads its private activity map, and turns
 * the map's values into a list whatever map type it is. It then returns the activity of the first
 * record not marked paused. It returns null when no record is unpaused, and logs and returns null
 * when reflection throws a Java exception.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Java.Lang;
using Android.Util;
using OBDEZA.MobileApps.Utilities.Diagnostics;

using Object = Java.Lang.Object;

namespace Android.App
{
    /// <summary>
    /// Application extension methods
    /// </summary>
	public static class ApplicationExtensions
    {
        public static Activity GetCurrentActivity(this Application app)
        {
            try
            {
                Activity activity = null;
                List<Object> activities = null;

                Class activityThreadClass = Class.ForName("android.app.ActivityThread");
                // currentActivityThread is static, so it is invoked with a null target.
                Object activityThread = activityThreadClass.GetMethod("currentActivityThread").Invoke(null);
                Java.Lang.Reflect.Field activitiesField = activityThreadClass.GetDeclaredField("mActivities");
                // The field is private; without this Get throws IllegalAccessException, which
                // lands in the catch and yields null.
                activitiesField.Accessible = true;

                Object activitiesMap = activitiesField.Get(activityThread);
                // The map's runtime wrapper type can vary, so each known shape is checked in turn;
                // an unknown type is only logged and leaves the list null.
                if (activitiesMap is Runtime.JavaDictionary)
                {
                    activities = new List<Object>(((Runtime.JavaDictionary)activitiesMap).Values.Cast<Object>().ToList());
                }
                else if (activitiesMap is ArrayMap)
                {
                    activities = new List<Object>(((ArrayMap)activitiesMap).Values().Cast<Object>().ToList());
                }
                else if (activitiesMap is Java.Util.IMap)
                {
                    activities = new List<Object>(((Java.Util.IMap)activitiesField.Get(activityThread)).Values().Cast<Object>().ToList());
                }
                else
                {
                    Logger.Error("GetCurrentActivity failed: unknown activity fields type", activitiesMap.GetType().ToString());
                }

                if (activities != null && activities.Any())
                {
                    foreach (var activityRecord in activities)
                    {
                        Class activityRecordClass = activityRecord.Class;
                        Java.Lang.Reflect.Field pausedField = activityRecordClass.GetDeclaredField("paused");
                        pausedField.Accessible = true;
                        // The first record whose paused field is false wins, in the map's
                        // iteration order.
                        if (!pausedField.GetBoolean(activityRecord))
                        {
                            Java.Lang.Reflect.Field activityField = activityRecordClass.GetDeclaredField("activity");
                            activityField.Accessible = true;
                            activity = (Activity)activityField.Get(activityRecord);
                            break;
                        }
                    }
                }
                return activity;
            }
            catch (Java.Lang.Exception ex)
            {
                Logger.Error(ex, "Failed to get current activity");
                return null;
            }
        }
    }
}
