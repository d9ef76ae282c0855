/*
 * Declares the C# binding of the Java interface registered as
 * com/tealium/internal/data/DispatchStore, so managed code can call a Java store or implement one.
 * Each member's Register attribute pairs the Java method name and JNI signature with a handler
 * name on IDispatchStoreInvoker, and the Android runtime uses that handler to route calls between
 * the two sides. The enqueue, dequeue and purge members pass Dispatch peers. Update's signature
 * "(IF)V" takes an int and a float and returns nothing.
 */
using System;
using Android.Runtime;

using Java.Lang;

namespace AlraRen.Tealium.Android.Internal.Data
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.data']/interface[@name='DispatchStore']"
	[Register ("com/tealium/internal/data/DispatchStore", "", "AlraRen.Tealium.Android.Internal.Data.IDispatchStoreInvoker")]
	public partial interface IDispatchStore : IJavaObject, IDisposable
	{

		/// <summary>
		/// Only a getter is registered. It maps to Java's getCount with signature "()I", which
		/// returns an int, so the property is read-only from C#.
		/// </summary>
		int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/interface[@name='DispatchStore']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler:AlraRen.Tealium.Android.Internal.Data.IDispatchStoreInvoker, AlraRen.Tealium.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/interface[@name='DispatchStore']/method[@name='dequeueDispatches' and count(parameter)=0]"
		[Register ("dequeueDispatches", "()[Lcom/tealium/internal/data/Dispatch;", "GetDequeueDispatchesHandler:AlraRen.Tealium.Android.Internal.Data.IDispatchStoreInvoker, AlraRen.Tealium.Android")]
		Dispatch[] DequeueDispatches ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/interface[@name='DispatchStore']/method[@name='enqueueDispatch' and count(parameter)=1 and parameter[1][@type='com.tealium.internal.data.Dispatch']]"
		[Register ("enqueueDispatch", "(Lcom/tealium/internal/data/Dispatch;)V", "GetEnqueueDispatch_Lcom_tealium_internal_data_Dispatch_Handler:AlraRen.Tealium.Android.Internal.Data.IDispatchStoreInvoker, AlraRen.Tealium.Android")]
		void EnqueueDispatch (global::AlraRen.Tealium.Android.Internal.Data.Dispatch p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/interface[@name='DispatchStore']/method[@name='purgeUserNotConsented' and count(parameter)=1 and parameter[1][@type='com.tealium.internal.data.Dispatch']]"
		[Register ("purgeUserNotConsented", "(Lcom/tealium/internal/data/Dispatch;)V", "GetPurgeUserNotConsented_Lcom_tealium_internal_data_Dispatch_Handler:AlraRen.Tealium.Android.Internal.Data.IDispatchStoreInvoker, AlraRen.Tealium.Android")]
		void PurgeUserNotConsented (global::AlraRen.Tealium.Android.Internal.Data.Dispatch p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/interface[@name='DispatchStore']/method[@name='update' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("update", "(IF)V", "GetUpdate_IFHandler:AlraRen.Tealium.Android.Internal.Data.IDispatchStoreInvoker, AlraRen.Tealium.Android")]
		void Update (int p0, float p1);

	}
}
