using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using OBDEZA.MobileApps.NewsApp.Android;
using Xunit;

namespace OBDEZA.MobileApps.Tests
{
    [Collection(AppCollection.Name)]
    public class LayoutsTests
    {
        /// <summary>
        /// Every layout the code inflates or sets, inflated through the app's own Resource
        /// ids, has each view the code looks up in it, of the type the code casts it to
        /// (LayoutViews.tsv: layout, id or "(root)" for the top view, type, its full name).
        /// </summary>
        [Fact]
        public void EveryLayoutTheCodeNamesHoldsTheViewsTheCodeLooksUp()
        {
            var context = new AppCompatActivity();
            var failures = new List<string>();
            var rows = File.ReadLines(Path.Combine(AppContext.BaseDirectory, "LayoutViews.tsv"))
                .Where(line => !line.StartsWith("#")).Select(line => line.Split('\t'));
            foreach (var layout in rows.GroupBy(row => row[0]))
            {
                View root;
                try
                {
                    var id = (int)(typeof(Resource.Layout).GetField(layout.Key)?.GetValue(null) ?? throw new MissingFieldException("Resource.Layout has no " + layout.Key));
                    root = LayoutInflater.From(context).Inflate(id, new FrameLayout(context), false);
                }
                catch (Exception e)
                {
                    failures.Add($"{layout.Key}: {e.GetBaseException().Message}");
                    continue;
                }

                foreach (var row in layout)
                {
                    var idField = typeof(Resource.Id).GetField(row[1]);
                    var view = row[1] == "(root)" ? root : idField == null ? null : root.FindViewById((int)idField.GetValue(null));
                    var type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(row[3])).FirstOrDefault(t => t != null);
                    if (view == null || type?.IsInstanceOfType(view) != true)
                    {
                        failures.Add($"{layout.Key} {row[1]}: {(view == null ? "missing" : view.GetType().FullName)}, the code takes it as {row[3]}");
                    }
                }
            }

            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }
    }
}
