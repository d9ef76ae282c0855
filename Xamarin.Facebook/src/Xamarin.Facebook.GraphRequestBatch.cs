using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Facebook {
	/// <summary>
	/// Requests added to a batch are sent to Facebook together in a single request. To make a batch request, prepare the individual requests as
	/// normal and add them to a GraphRequestBatch,
	/// then batch them. No more than 50 requests can be sent in one batch. this doesn't throw an exception if the number
	/// of requests in the batch is greater than the maximum (50), the server will return the error information in the
	/// response. See Request and Response Handling for HTTP status error
	/// codes the server may return.
	/// <p/>
	/// As a convenience, GraphRequestBatch derives from AbstractList&lt;GraphRequest&gt; so that you can treat it as a List of requests. Note that it is a List with fixed size;
	/// in particular, you cannot add, remove, or replace requests after construction as you would with an ArrayList.
	/// </summary>
	/// <java-name>
	/// com/facebook/GraphRequestBatch
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/GraphRequestBatch", DoNotGenerateAcw=true)]
	public class GraphRequestBatch : global::Java.Util.AbstractList {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GraphRequestBatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/GraphRequestBatch", typeof (GraphRequestBatch));

		/// <summary>
		/// Constructs a new GraphRequestBatch with no requests.
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe GraphRequestBatch () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the instance is being created from an existing Java object,
			// so no new Java object is constructed here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation is split in two so the Java object is bound to this managed instance before
			// its constructor runs; a derived managed type passes its own type here.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef hands the returned local reference to this wrapper, which then owns
			// it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Constructs a new GraphRequestBatch with the specified requests.
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "([Lcom/facebook/GraphRequest;)V", "")]
		public unsafe GraphRequestBatch (params global::Xamarin.Facebook.GraphRequest[] requests) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_requests = JNIEnv.NewArray (requests);
			try {
				// The argument array lives on this stack frame, so it is valid only for the
				// duration of the constructor calls below and must not be stored.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_requests);
				var __o = _members.InstanceMethods.StartCreateInstance ("([Lcom/facebook/GraphRequest;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lcom/facebook/GraphRequest;)V", this, __args);
			} finally {
				// The Java constructor may have written into the array, so elements are copied
				// back before the local reference is released; when requests is null no Java array
				// was built, so there is nothing to copy or delete.
				if (requests != null) {
					JNIEnv.CopyArray (native_requests, requests);
					JNIEnv.DeleteLocalRef (native_requests);
				}
				// Keeps the managed array reachable until the Java side has finished reading the
				// handles it was built from.
				GC.KeepAlive (requests);
			}
		}

		/// <summary>
		/// Constructs a new GraphRequestBatch with the specified requests.
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Lcom/facebook/GraphRequestBatch;)V", "")]
		public unsafe GraphRequestBatch (global::Xamarin.Facebook.GraphRequestBatch requests) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null batch is passed to Java as a null reference rather than rejected here.
				__args [0] = new JniArgumentValue (requests == null ? IntPtr.Zero : ((global::Java.Lang.Object) requests).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/facebook/GraphRequestBatch;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/facebook/GraphRequestBatch;)V", this, __args);
			} finally {
				// Prevents the source batch from being collected, and its Java handle freed, while
				// the constructor is still using that handle.
				GC.KeepAlive (requests);
			}
		}

		/// <summary>
		/// Constructs a new GraphRequestBatch with the specified requests.
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Ljava/util/Collection;)V", "")]
		public unsafe GraphRequestBatch (global::System.Collections.Generic.ICollection<global::Xamarin.Facebook.GraphRequest> requests) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The managed collection is turned into a Java collection, giving a local reference
			// that this method owns and must delete.
			IntPtr native_requests = global::Android.Runtime.JavaCollection<global::Xamarin.Facebook.GraphRequest>.ToLocalJniHandle (requests);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_requests);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Collection;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Collection;)V", this, __args);
			} finally {
				// The local reference is released even when the Java constructor throws, so a
				// failed construction does not leak it.
				JNIEnv.DeleteLocalRef (native_requests);
				GC.KeepAlive (requests);
			}
		}

		/// <summary>
		/// Gets and sets the App ID that is used to retrieve the original access tokens stored in the GraphRequest's. If the method GraphRequestBatch#setBatchApplicationId(String) is called with a non-null (i.e., non-empty) application id, then the app id is used to retrieve the original access tokens stored in the GraphRequest's, and overrides any accees tokens in the GraphRequest's themselves. If the application id is never set, has been set to null with setBatchApplicationId(null) or empty with setBatchApplicationId(""), then
		/// 1. if the GraphRequest's in the GraphRequestBatch all have access tokens, then these access tokens are simply used by executeAndWait() or executeAsync(). 2. if none of the GraphRequest's have access tokens, then the command Settings#getApplicationId() is used to fetch the application id from the application's manifest entry. If the app id is non empty, it will then be used to retrieve the original access tokens stored in the GraphRequest's. 3. if some of the GraphRequest's have access tokens, and some not (including when application id is null or empty), then the behavior is undefined. Therefore, when using the appId to fetch the original access tokens stored in the GraphRequest's, it must not be empty, and it is recommended that the access tokens are fetched from the GraphRequest's directly.
		/// </summary>
		/// <java-name>
		/// getBatchApplicationId
		/// </java-name>
		public unsafe string BatchApplicationId {
			[Register ("getBatchApplicationId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBatchApplicationId.()Ljava/lang/String;";
				// The returned Java string is read into a managed string and its local reference
				// is freed; a Java null comes back as a null string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBatchApplicationId", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setBatchApplicationId.(Ljava/lang/String;)V";
				// The managed value becomes a new Java string reference, which is deleted in the
				// finally block whether or not the call succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Nonvirtual dispatch always runs this class's Java setter, so a managed
					// subclass cannot intercept the application id.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate used when Java calls into a managed override of the timeout getter;
		/// created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getTimeout;
#pragma warning disable 0169
		static Delegate GetGetTimeoutHandler ()
		{
			if (cb_getTimeout == null)
				cb_getTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTimeout);
			return cb_getTimeout;
		}

		/// <summary>
		/// Entry point from Java for a managed override; the Java object is looked up without
		/// taking ownership of its reference.
		/// </summary>
		static int n_GetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			GraphRequestBatch __this = global::Java.Lang.Object.GetObject<GraphRequestBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timeout;
		}
#pragma warning restore 0169

		static Delegate cb_setTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetTimeout_IHandler ()
		{
			if (cb_setTimeout_I == null)
				cb_setTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTimeout_I);
			return cb_setTimeout_I;
		}

		/// <summary>
		/// The timeout value arrives from Java already in milliseconds and is passed through
		/// unchanged.
		/// </summary>
		static void n_SetTimeout_I (IntPtr jnienv, IntPtr native__this, int timeoutInMilliseconds)
		{
			GraphRequestBatch __this = global::Java.Lang.Object.GetObject<GraphRequestBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Timeout = timeoutInMilliseconds;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequestBatch']/method[@name='getTimeout' and count(parameter)=0]"
		public virtual unsafe int Timeout {
			[Register ("getTimeout", "()I", "GetGetTimeoutHandler")]
			get {
				const string __id = "getTimeout.()I";
				// Virtual dispatch is used here, unlike most members, so managed overrides of
				// Timeout are honoured when called from either side.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setTimeout", "(I)V", "GetSetTimeout_IHandler")]
			set {
				const string __id = "setTimeout.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Add a new request to the batch.
		/// </summary>
		/// <returns>
		/// true if successful
		/// </returns>
		/// <java-name>
		/// add
		/// </java-name>
		[Register ("add", "(Lcom/facebook/GraphRequest;)Z", "")]
		public unsafe bool Add (global::Xamarin.Facebook.GraphRequest request)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// Nonvirtual dispatch means managed subclasses cannot override Add; the result
				// reflects the Java list's own add.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("add.(Lcom/facebook/GraphRequest;)Z", this, __args);
			} finally {
				// Keeps the request alive until Java has received its handle, so the reference is
				// not freed mid-call.
				GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Inserts a new request at the specified location in the batch.
		/// </summary>
		/// <param name="location">
		/// The location at which to insert the request.
		/// </param>
		/// <param name="request">
		/// The request to insert.
		/// </param>
		/// <java-name>
		/// add
		/// </java-name>
		[Register ("add", "(ILcom/facebook/GraphRequest;)V", "")]
		public unsafe void Add (int location, global::Xamarin.Facebook.GraphRequest request)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The location is passed to Java unchecked; an out-of-range index fails on the
				// Java side.
				__args [0] = new JniArgumentValue (location);
				__args [1] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("add.(ILcom/facebook/GraphRequest;)V", this, __args);
			} finally {
				GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of AddCallback, built lazily on first use.
		/// </summary>
		static Delegate cb_addCallback_Lcom_facebook_GraphRequestBatch_Callback_;
#pragma warning disable 0169
		static Delegate GetAddCallback_Lcom_facebook_GraphRequestBatch_Callback_Handler ()
		{
			if (cb_addCallback_Lcom_facebook_GraphRequestBatch_Callback_ == null)
				cb_addCallback_Lcom_facebook_GraphRequestBatch_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCallback_Lcom_facebook_GraphRequestBatch_Callback_);
			return cb_addCallback_Lcom_facebook_GraphRequestBatch_Callback_;
		}

		static void n_AddCallback_Lcom_facebook_GraphRequestBatch_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			GraphRequestBatch __this = global::Java.Lang.Object.GetObject<GraphRequestBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback may be a Java-only implementation, in which case an invoker wraps it.
			global::Xamarin.Facebook.GraphRequestBatch.ICallback callback_ = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequestBatch.ICallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.AddCallback (callback_);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequestBatch']/method[@name='addCallback' and count(parameter)=1 and parameter[1][@type='com.facebook.GraphRequestBatch.Callback']]"
		[Register ("addCallback", "(Lcom/facebook/GraphRequestBatch$Callback;)V", "GetAddCallback_Lcom_facebook_GraphRequestBatch_Callback_Handler")]
		public virtual unsafe void AddCallback (global::Xamarin.Facebook.GraphRequestBatch.ICallback callback_)
		{
			try {
				const string __id = "addCallback.(Lcom/facebook/GraphRequestBatch$Callback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback_).Handle);
				// Virtual dispatch so a managed subclass overriding AddCallback is also reached
				// from Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback_);
			}
		}

		/// <summary>
		/// Removes all requests from the batch.
		/// </summary>
		/// <java-name>
		/// clear
		/// </java-name>
		[Register ("clear", "()V", "")]
		public sealed override unsafe void Clear ()
		{
			// Sealed override: the list's Clear is pinned to the Java implementation and cannot be
			// overridden further in managed code.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("clear.()V", this, null);
		}

		/// <summary>
		/// Executes the requests in this batch and returns the list of responses. This function runs synchronously,
		/// so it should be called from a background thread.
		/// </summary>
		/// <returns>
		/// A list of GraphResponse objects, each of which are the responses to the respective requests.
		/// </returns>
		/// <java-name>
		/// executeAndWait
		/// </java-name>
		[Register ("executeAndWait", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Xamarin.Facebook.GraphResponse> ExecuteAndWait ()
		{
			// Blocks the calling thread until every response arrives, and the returned list wraps
			// the Java list, taking ownership of its reference.
			return global::Android.Runtime.JavaList<global::Xamarin.Facebook.GraphResponse>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("executeAndWait.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Executes the requests in this batch asynchronously in a background thread and returns immediately. This function may only be run once per GraphRequestBatch instance. It will fail if you add new requests onto the batch or change the callbacks after calling this method. Doing so will cause a RuntimeException to be thrown.
		/// </summary>
		/// <returns>
		/// A GraphRequestAsyncTask that the requests are executing on.
		/// </returns>
		/// <java-name>
		/// executeAsync
		/// </java-name>
		[Register ("executeAsync", "()Lcom/facebook/GraphRequestAsyncTask;", "")]
		public unsafe global::Xamarin.Facebook.GraphRequestAsyncTask ExecuteAsync ()
		{
			// Returns immediately; completion is reported through any callbacks added beforehand.
			return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequestAsyncTask> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("executeAsync.()Lcom/facebook/GraphRequestAsyncTask;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Gets the request at the specified position.
		/// </summary>
		/// <returns>
		/// The request at the specified position.
		/// </returns>
		/// <java-name>
		/// get
		/// </java-name>
		[Register ("get", "(I)Lcom/facebook/GraphRequest;", "")]
		public sealed override unsafe global::Java.Lang.Object Get (int i)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (i);
			// The Java list signature returns GraphRequest, but this override must return
			// Java.Lang.Object to match AbstractList, so callers cast the result.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("get.(I)Lcom/facebook/GraphRequest;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Removes the request at the specified position.
		/// </summary>
		/// <returns>
		/// the removed request.
		/// </returns>
		/// <java-name>
		/// remove
		/// </java-name>
		[Register ("remove", "(I)Lcom/facebook/GraphRequest;", "")]
		public unsafe global::Xamarin.Facebook.GraphRequest Remove (int location)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (location);
			// The removed request is returned as a new wrapper owning the local reference.
			return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("remove.(I)Lcom/facebook/GraphRequest;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_removeCallback_Lcom_facebook_GraphRequestBatch_Callback_;
#pragma warning disable 0169
		static Delegate GetRemoveCallback_Lcom_facebook_GraphRequestBatch_Callback_Handler ()
		{
			if (cb_removeCallback_Lcom_facebook_GraphRequestBatch_Callback_ == null)
				cb_removeCallback_Lcom_facebook_GraphRequestBatch_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveCallback_Lcom_facebook_GraphRequestBatch_Callback_);
			return cb_removeCallback_Lcom_facebook_GraphRequestBatch_Callback_;
		}

		static void n_RemoveCallback_Lcom_facebook_GraphRequestBatch_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			// Neither the batch nor the callback reference is owned by this wrapper, so
			// DoNotTransfer leaves their lifetime with Java.
			GraphRequestBatch __this = global::Java.Lang.Object.GetObject<GraphRequestBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Facebook.GraphRequestBatch.ICallback callback_ = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequestBatch.ICallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCallback (callback_);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequestBatch']/method[@name='removeCallback' and count(parameter)=1 and parameter[1][@type='com.facebook.GraphRequestBatch.Callback']]"
		[Register ("removeCallback", "(Lcom/facebook/GraphRequestBatch$Callback;)V", "GetRemoveCallback_Lcom_facebook_GraphRequestBatch_Callback_Handler")]
		public virtual unsafe void RemoveCallback (global::Xamarin.Facebook.GraphRequestBatch.ICallback callback_)
		{
			try {
				const string __id = "removeCallback.(Lcom/facebook/GraphRequestBatch$Callback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback_).Handle);
				// Passing null is forwarded to Java as a null reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback_);
			}
		}

		/// <summary>
		/// Replaces the request at the specified position.
		/// </summary>
		/// <param name="location">
		/// the position into which the request will be inserted.
		/// </param>
		/// <param name="request">
		/// the request to insert
		/// </param>
		/// <returns>
		/// the request which was previously at the specified position
		/// </returns>
		/// <java-name>
		/// set
		/// </java-name>
		[Register ("set", "(ILcom/facebook/GraphRequest;)Lcom/facebook/GraphRequest;", "")]
		public unsafe global::Xamarin.Facebook.GraphRequest Set (int location, global::Xamarin.Facebook.GraphRequest request)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (location);
				__args [1] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// The previous request at the position is returned; the new one must stay
				// reachable until the call ends.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("set.(ILcom/facebook/GraphRequest;)Lcom/facebook/GraphRequest;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Returns the current size of the batch.
		/// </summary>
		/// <java-name>
		/// size
		/// </java-name>
		[Register ("size", "()I", "")]
		public sealed override unsafe int Size ()
		{
			// Sealed so every count, including AbstractList's own iteration in Java, uses the Java
			// size.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("size.()I", this, null);
		}

		/// <summary>
		/// A callback which can be used to get an event when a batch has completed. This callback can be specified before the batch is executed; use GraphRequestBatch#addCallback and GraphRequestBatch#removeCallback.
		/// </summary>
		/// <java-name>
		/// com/facebook/GraphRequestBatch$Callback
		/// </java-name>
		[global::Android.Runtime.Register ("com/facebook/GraphRequestBatch$Callback", "", "Xamarin.Facebook.GraphRequestBatch/ICallbackInvoker")]
		public interface ICallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// Called by the system when a batch completes execution.
			/// </summary>
			/// <java-name>
			/// onBatchCompleted
			/// </java-name>
			[Register ("onBatchCompleted", "(Lcom/facebook/GraphRequestBatch;)V", "GetOnBatchCompleted_Lcom_facebook_GraphRequestBatch_Handler:Xamarin.Facebook.GraphRequestBatch/ICallbackInvoker, AlraRen.Facebook.Android.Core")]
			void OnBatchCompleted (global::Xamarin.Facebook.GraphRequestBatch batch);
		}

		/// <summary>
		/// Wraps a Java object that implements the callback but has no managed peer, so Java
		/// implementations can be used as ICallback.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/GraphRequestBatch$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {

			/// <summary>
			/// Class of the actual Java object rather than the interface, held as a global
			/// reference so method ids resolved against it stay valid.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Xamarin.Facebook.GraphRequestBatch.ICallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Checks the handle really implements the callback interface before wrapping, so a
				// wrong object fails here with a named type instead of at call time.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.GraphRequestBatch.Callback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference is released once and zeroed so a second Dispose does
				// not delete it twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class is fetched from the object itself and promoted to a global reference;
				// the local one is freed at once to stay within the local reference limit.
				IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onBatchCompleted_Lcom_facebook_GraphRequestBatch_;

#pragma warning disable 0169
			static Delegate GetOnBatchCompleted_Lcom_facebook_GraphRequestBatch_Handler ()
			{
				if (cb_onBatchCompleted_Lcom_facebook_GraphRequestBatch_ == null)
					cb_onBatchCompleted_Lcom_facebook_GraphRequestBatch_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBatchCompleted_Lcom_facebook_GraphRequestBatch_);
				return cb_onBatchCompleted_Lcom_facebook_GraphRequestBatch_;
			}

			/// <summary>
			/// Called from Java when a managed implementation is notified that the batch finished;
			/// the batch is wrapped without taking ownership.
			/// </summary>
			static void n_OnBatchCompleted_Lcom_facebook_GraphRequestBatch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_batch)
			{
				global::Xamarin.Facebook.GraphRequestBatch.ICallback __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequestBatch.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Facebook.GraphRequestBatch batch = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequestBatch> (native_batch, JniHandleOwnership.DoNotTransfer);
				__this.OnBatchCompleted (batch);
			}
#pragma warning restore 0169

			IntPtr id_onBatchCompleted_Lcom_facebook_GraphRequestBatch_;
			public unsafe void OnBatchCompleted (global::Xamarin.Facebook.GraphRequestBatch batch)
			{
				// The method id is looked up once per invoker and cached, since it depends on this
				// object's own class.
				if (id_onBatchCompleted_Lcom_facebook_GraphRequestBatch_ == IntPtr.Zero)
					id_onBatchCompleted_Lcom_facebook_GraphRequestBatch_ = JNIEnv.GetMethodID (class_ref, "onBatchCompleted", "(Lcom/facebook/GraphRequestBatch;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (batch == null ? IntPtr.Zero : ((global::Java.Lang.Object) batch).Handle);
				// Invokes the Java implementation directly; a null batch is sent as a Java null.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBatchCompleted_Lcom_facebook_GraphRequestBatch_, __args);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/GraphRequestBatch$Callback", typeof (ICallbackInvoker));
		}
	}
}
