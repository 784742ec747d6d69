/*
 * Converts a device's binary record file into GPX track files and reads version values from voice
 * and firmware data files. The public ConvertBinFile2GPX walks the file one track at a time. The
 * private overload reads a metadata header plus its fixed-size records through ReadRecordMetadata
 * and ReadRecordInfo, writes one .gpx file, and returns the offset of the next track. Binary
 * structures are decoded by copying bytes into unmanaged memory and marshalling them into structs.
 */
using System;

namespace VoiceCoach
{
	static class VoiceCoachCommFunc
	{
		public static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		/// <summary>
		/// Returns false if any exception occurs during conversion, after showing its message, and
		/// true otherwise.
		/// </summary>
		public static bool ConvertBinFile2GPX(VoiceCoachCommDef.DevType devType, string input, string output_path) {
			try {
				int trak = 0;
		   		using (MiroLix.IO.BinaryEditor binary = new MiroLix.IO.BinaryEditor(input, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
		   			long offset = 0;
		   			// Each pass converts one track and continues from the offset it returns; a
		   			// returned offset of 0 or below ends the loop.
		   			do {
		   				offset = ConvertBinFile2GPX(binary, offset, output_path, trak);
		   			} while (offset > 0);
		   		}		
			} catch(System.Exception ex) {
				MiroLix.Diagnostics.DebugMessageBox.Show(ex.Message);
				return false;
			}
			return true;
		}
		
		private static long ConvertBinFile2GPX(MiroLix.IO.BinaryEditor binary, long offset, string output_path, int trak) {
			VoiceCoachCommDef.G06SeriesRecordInfoMetadata meta;
			System.Collections.Generic.List<VoiceCoachCommDef.G06SeriesRecordInfo> records;
  			DateTime utc_now = DateTime.UtcNow;
  			// Returning 0 here makes the caller's loop stop, both when the output folder is
  			// missing and when the header at this offset fails validation.
  			if (!System.IO.Directory.Exists(output_path) ||
 				!ReadRecordMetadata(binary, offset, out meta, out records)) {
  				return 0;
  			}
  			// Each track gets its own file, named after the header's UTC time string, so two
  			// tracks with the same time string write to the same path.
  			string filename = output_path + @"\" + string.Format("{0}.gpx", meta.UtcTimeStr);
		    MiroLix.IO.GPX.File gpx = new MiroLix.IO.GPX.File(filename, System.Text.Encoding.UTF8, "trackhost.example utc", Program.Version);
		  	System.Xml.XmlNode root = gpx.GetFirstElementByTagName("gpx");
		    System.Xml.XmlNode metadata_node = MiroLix.IO.GPX.GpxElement.MetadataNode(gpx, utc_now.ToString("s") + "Z", meta.Distance, meta.Calories);
		    root.AppendChild(metadata_node);
		    System.Xml.XmlNode track = MiroLix.IO.GPX.GpxElement.TrackNode(gpx, string.Format("Track_{0}", trak));
		    root.AppendChild(track);
		    System.Xml.XmlNode track_segment = gpx.GetFirstElementByTagName("trkseg");
		    foreach (var info in records) {
		    	track_segment.AppendChild(MiroLix.IO.GPX.GpxElement.TrkptNode(gpx, info.Latitude, info.Longtitude, info.Elev, info.UtcTime));
		    	// Only the first track point gets an extension child, because the count equals 1
		    	// just after the first append.
		    	if (track_segment.ChildNodes.Count == 1) {
		    		track_segment.ChildNodes[0].AppendChild(MiroLix.IO.GPX.GpxElement.TrkptExtensionNode(gpx));
		    	}
		    }
		    track.AppendChild(track_segment);
		    root.AppendChild(track);
		    gpx.Save(filename);
  			// The caller uses this header field as the start of the next track.
  			return meta.next_track_offset;
		}
		
		
		/// <summary>
		/// Records occupy the bytes between the end of the header and next_track_offset. For
		/// example, with a 64-byte header, 16-byte records, offset 0 and next_track_offset 112,
		/// records are read at 64, 80 and 96, giving three records.
		/// </summary>
		private static bool ReadRecordMetadata(MiroLix.IO.BinaryEditor file, long offset, out VoiceCoachCommDef.G06SeriesRecordInfoMetadata meta, out System.Collections.Generic.List<VoiceCoachCommDef.G06SeriesRecordInfo> records) {
			records = new System.Collections.Generic.List<VoiceCoachCommDef.G06SeriesRecordInfo>();
			
			byte[] bin = file.Read(offset, System.Runtime.InteropServices.Marshal.SizeOf(typeof(VoiceCoachCommDef.G06SeriesRecordInfoMetadata)));
			// The unmanaged buffer is freed in the finally block even if marshalling throws.
			IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(System.Runtime.InteropServices.Marshal.SizeOf(typeof(byte))*bin.Length);
			try {
				System.Runtime.InteropServices.Marshal.Copy(bin, 0, ptr, bin.Length);
				meta = (VoiceCoachCommDef.G06SeriesRecordInfoMetadata)System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, typeof(VoiceCoachCommDef.G06SeriesRecordInfoMetadata));
			} finally {
				System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ptr);
			}
			// Validation uses the raw header bytes. When it fails, records is returned empty and
			// meta is left as decoded.
			if (!meta.isValid(bin, bin.Length)) {
				return false;
			}
		    for (long pos = offset + System.Runtime.InteropServices.Marshal.SizeOf(typeof(VoiceCoachCommDef.G06SeriesRecordInfoMetadata));
		         pos < meta.next_track_offset; 
		         pos += System.Runtime.InteropServices.Marshal.SizeOf(typeof(VoiceCoachCommDef.G06SeriesRecordInfo))) {
		    	records.Add(ReadRecordInfo(file, pos));
		    }
			return true;
		}
		
		private static VoiceCoachCommDef.G06SeriesRecordInfo ReadRecordInfo(MiroLix.IO.BinaryEditor file, long offset) {
			byte[] bin = file.Read(offset, System.Runtime.InteropServices.Marshal.SizeOf(typeof(VoiceCoachCommDef.G06SeriesRecordInfo)));
			IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(System.Runtime.InteropServices.Marshal.SizeOf(typeof(byte))*bin.Length);
			try {
				System.Runtime.InteropServices.Marshal.Copy(bin, 0, ptr, bin.Length);
				return (VoiceCoachCommDef.G06SeriesRecordInfo)System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, typeof(VoiceCoachCommDef.G06SeriesRecordInfo));
			} finally {
				System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ptr);
			}
		}
		
		public static uint GetVoiceDataVersion(string voice_data_file) {
			uint version = 0;
	   		try {
		   		using (MiroLix.IO.BinaryEditor voice = new MiroLix.IO.BinaryEditor(voice_data_file, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
		   			// Reads four bytes at the fixed offset 0x414 and converts them with
		   			// BitConverter. The method returns 0 if the read fails.
		   			byte[] bin = voice.Read(0x414, 4);
		   			version = BitConverter.ToUInt32(bin, 0);
		   		}
	   		} catch(Exception ex) {
	   			MiroLix.Diagnostics.DebugMessageBox.Show(ex.Message);
	   		}
			return version;
		}
		
		public static string GetFwDataVersion(string fw_data_file) {
			string version = string.Empty;
	   		try {
		   		using (MiroLix.IO.BinaryEditor fw = new MiroLix.IO.BinaryEditor(fw_data_file, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
		   			// The version is the eight ASCII bytes that start 16 bytes before the end of
		   			// the file. The method returns an empty string if the read fails.
		   			byte[] bin = fw.Read(fw.Length - 16,  8);
		   			version = System.Text.Encoding.ASCII.GetString(bin);
		   		}
	   		} catch(Exception ex) {
	   			MiroLix.Diagnostics.DebugMessageBox.Show(ex.Message);
	   		}
			return version;
		}
	}
}
