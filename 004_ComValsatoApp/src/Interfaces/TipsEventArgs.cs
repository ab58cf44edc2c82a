using System;
using Android.Runtime;

namespace Com.Valsato.App.Interfaces
{
	/// <summary>
	/// The values of ITipsListener.OnTipsButtonClick, as ITipsListenerImplementor raises them.
	/// </summary>
	public partial class TipsEventArgs : global::System.EventArgs {

		public TipsEventArgs (int p0, bool p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}
	}
}
