/*
 * Carries the BarcodeData from an onReadData callback to .NET handlers, exposed read-only through
 * P0.
 */
#pragma warning disable 1591

using System;

namespace Com.Prisavio.Scannersdk {
	public class ReadDataEventArgs : global::System.EventArgs
	{
			public ReadDataEventArgs (global::Com.Prisavio.Scannersdk.BarcodeData p0)
			{
				this.p0 = p0;
			}

			global::Com.Prisavio.Scannersdk.BarcodeData p0;
			public global::Com.Prisavio.Scannersdk.BarcodeData P0 {
				get { return p0; }
			}
	}
}
