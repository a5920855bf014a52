/*
 * Three EventArgs types each keep the client passed to their constructor and expose it read-only
 * as P0, with the failure type also carrying its error as P1.
 */
using System;
using Com.Galvalia.Android.Rtc;


namespace Com.Galvalia.Android.Rtc {
	public class ClientFailedEventArgs : EventArgs {
		private IGalvaliaClient p0;
		private IGalvaliaError p1;

		/// <summary>
		/// Nothing checks the arguments, so P0 and P1 return exactly what was passed, null
		/// included, and no member changes them afterward.
		/// </summary>
		public ClientFailedEventArgs (IGalvaliaClient p0, IGalvaliaError p1) {
			this.p0 = p0;
			this.p1 = p1;
		}
		public IGalvaliaClient P0 {
			get { return p0; }
		}
		public IGalvaliaError P1 {
			get { return p1; }
		}
	}

	public class ClientStartedEventArgs : EventArgs {
		private IGalvaliaClient p0;

		public ClientStartedEventArgs (IGalvaliaClient p0) {
			this.p0 = p0;
		}
		public IGalvaliaClient P0 {
			get { return p0; }
		}
	}

	public class ClientStoppedEventArgs : EventArgs {
		private IGalvaliaClient p0;

		public ClientStoppedEventArgs (IGalvaliaClient p0) {
			this.p0 = p0;
		}
		public IGalvaliaClient P0 {
			get { return p0; }
		}
	}
}
