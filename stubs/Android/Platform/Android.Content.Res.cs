// Stands in for the Android platform: Android.Content.Res (resources, assets, colour lists).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Android.Graphics;
using Android.Util;

namespace Android.Content.Res
{
    /// <summary>
    /// The app's resources. Resource values (dimensions, strings) are not read from the app's
    /// resource files yet: they answer 0 and empty.
    /// </summary>
    public partial class Resources : Java.Lang.Object
    {
        private readonly AssetManager _assets = new AssetManager();

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        public AssetManager Assets => _assets;

        public float GetDimension(int id) => 0f;

        public int GetDimensionPixelSize(int id) => (int)Math.Round(GetDimension(id));

        public string GetString(int id) => string.Empty;

        /// <summary>
        /// Finds a resource id by name in the app's Resource class (the one in the application's
        /// assembly), as aapt's R would; 0 when there is none.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            var assembly = Android.App.Application.Current?.GetType().Assembly;
            if (assembly == null || !ResourceClasses.TryGetValue(defType ?? string.Empty, out var nested))
                return 0;
            foreach (var type in assembly.GetTypes())
            {
                if (type.Name != nested || type.DeclaringType?.Name != "Resource")
                    continue;
                var field = type.GetField(name, BindingFlags.Public | BindingFlags.Static);
                if (field?.GetValue(null) is int id)
                    return id;
            }
            return 0;
        }

        private static readonly Dictionary<string, string> ResourceClasses = new Dictionary<string, string>
        {
            ["id"] = "Id",
            ["drawable"] = "Drawable",
            ["layout"] = "Layout",
            ["dimen"] = "Dimension",
            ["color"] = "Color",
            ["string"] = "String",
            ["mipmap"] = "Mipmap",
        };

        public partial class Theme : Java.Lang.Object
        {
            /// <summary>No theme attribute is known, so none resolves.</summary>
            public bool ResolveAttribute(int resid, TypedValue outValue, bool resolveRefs) => false;
        }
    }

    /// <summary>Opens the app's assets from a folder, by default "Assets" next to the program.</summary>
    public partial class AssetManager : Java.Lang.Object
    {
        public static string RootDirectory { get; set; } = System.IO.Path.Combine(AppContext.BaseDirectory, "Assets");

        public Stream Open(string fileName) => File.OpenRead(System.IO.Path.Combine(RootDirectory, fileName));
    }

    public partial class TypedArray : Java.Lang.Object
    {
        /// <summary>No attribute values are read from layout XML, so every value is the default.</summary>
        public bool GetBoolean(int index, bool defValue) => defValue;

        public void Recycle()
        {
        }
    }

    /// <summary>Colours by view state; the last colour is the default one.</summary>
    public partial class ColorStateList : Java.Lang.Object
    {
        private readonly int[][] _states;
        private readonly int[] _colors;

        public ColorStateList(int[][] states, int[] colors)
        {
            _states = states;
            _colors = colors;
        }

        public static ColorStateList ValueOf(Color color) => new ColorStateList(new[] { new int[0] }, new[] { color.ToArgb() });

        public int DefaultColor => _colors.Length == 0 ? 0 : _colors[_colors.Length - 1];

    }
}
