/*
 * Gives the runtime a concrete type for wrapping Java VelmenoActivity objects, since
 * VelmenoActivity is abstract; its own ThresholdType sends such wrappers down the virtual-call
 * path.
 */
using System;
using Android.Runtime;

namespace Com.Dalnonix {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix']/class[@name='VelmenoActivity']"
	[global::Android.Runtime.Register ("com/dalnonix/VelmenoActivity", DoNotGenerateAcw=true)]
	internal class VelmenoActivityInvoker : VelmenoActivity {

		public VelmenoActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VelmenoActivityInvoker); }
		}
	}
}
