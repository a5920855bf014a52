/*
 * Carries the integer reported when audio recording stops; it is set once and then only read.
 */
namespace Com.Galvalia.Android.Rtc {
	public class AudioRecordingStoppedEventArgs : global::System.EventArgs {
		private int p0;
		
		public AudioRecordingStoppedEventArgs (int p0) {
			this.p0 = p0;
		}
		
		public int P0 { get { return p0; } }
	}
}
