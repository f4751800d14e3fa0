namespace BrivoNor.ThemiSys.FileDataBusinessObjects.Custom.Constants {
	class GeneralConstants {
		/// <summary>
		/// This little tweak avoids many unnecessary REDO'S on the LDF-file while writing huge amounts of data.
		/// A few improvements were gained if sending the blocks in buffers of 40kb or more instead of sending them one-by-one!
		///	It must be small enough to fit in current wire format.
		/// </summary>
		public const int BUFFERFORWRITEINDB  = 40000;
		/// <summary>
		/// Read buffer size in bytes, kept equal to the write buffer so both directions move data
		/// in blocks of the same size.
		/// </summary>
		public const int BUFFERFORREADFROMDB = 40000;
	}
}
