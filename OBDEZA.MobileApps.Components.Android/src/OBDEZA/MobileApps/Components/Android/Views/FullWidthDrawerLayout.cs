/*
 * A DrawerLayout whose minimum drawer margin is set to zero, so a drawer can span the full width.
 * Every constructor calls RemoveDefaultMargin, which uses JNI to find the DrawerLayout class and
 * its int field mMinDrawerMargin and writes 0 into that field on this instance.
 */
using System;
using Android.Content;
using Android.Runtime;
using AndroidX.DrawerLayout.Widget;
using Android.Util;

namespace OBDEZA.MobileApps.Components.Android.Views
{
    public class FullWidthDrawerLayout : DrawerLayout
    {
        public FullWidthDrawerLayout(
            IntPtr javaReference,
            JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            RemoveDefaultMargin();
        }

        public FullWidthDrawerLayout(
            Context context,
            IAttributeSet attrs,
            int defStyle)
            : base(context, attrs, defStyle)
        {
            RemoveDefaultMargin();
        }

        public FullWidthDrawerLayout(
            Context context,
            IAttributeSet attrs)
            : base(context, attrs)
        {
            RemoveDefaultMargin();
        }

        public FullWidthDrawerLayout(
            Context context)
            : base(context)
        {
            RemoveDefaultMargin();
        }

        private void RemoveDefaultMargin()
        {
            const string drawerLayoutClassName = "androidx/drawerlayout/widget/DrawerLayout";
            const string fieldName = "mMinDrawerMargin";
            // "I" is the JNI type signature for int. The lookup relies on the AndroidX class
            // keeping a field with this name and type.
            const string fieldSignature = "I";

            var jniClass = JNIEnv.FindClass(drawerLayoutClassName);
            var fieldId = JNIEnv.GetFieldID(jniClass, fieldName, fieldSignature);

            JNIEnv.SetField(Handle, fieldId, 0);
        }
    }
}
