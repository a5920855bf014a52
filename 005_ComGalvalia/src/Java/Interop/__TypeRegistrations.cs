/*
 * Resolves Java classes in two packages to managed wrapper types by registering one lookup
 * converter per package prefix. Each converter fills its mapping table on first call, then
 * resolves through the shared Lookup helper.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		private static string[] package_com_galvalia_relinker_elf_mappings;
		private static string[] package_org_webrtc_galvalia_mappings;

		public static void RegisterPackages ()
		{
			// The prefix array and the converter array are paired by position, so both must stay
			// in the same order.
			TypeManager.RegisterPackages (
					new string[]{ "com/galvalia/relinker/elf", "org/webrtc/galvalia" },
					new System.Converter<string, Type>[]{ new System.Converter<string, Type> (lookup_com_galvalia_relinker_elf_package), new System.Converter<string, Type> (lookup_org_webrtc_galvalia_package) }
				);
		}

		private static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name with no mapping yields null, not an exception; a mapped name is loaded
			// by its managed type name.
			return managedType == null ? null : Type.GetType (managedType);
		}

		private static Type lookup_com_galvalia_relinker_elf_package (string klass)
		{
			if (package_com_galvalia_relinker_elf_mappings == null) {
				// Each entry is "javaName:ManagedName", with $ marking a nested Java class, so
				// Elf$Header maps to ElfHeader.
				package_com_galvalia_relinker_elf_mappings = new string[]{ "com/galvalia/relinker/elf/Elf$DynamicStructure:Com.Galvalia.Relinker.Elf.ElfDynamicStructure", "com/galvalia/relinker/elf/Elf$Header:Com.Galvalia.Relinker.Elf.ElfHeader", "com/galvalia/relinker/elf/Elf$ProgramHeader:Com.Galvalia.Relinker.Elf.ElfProgramHeader", "com/galvalia/relinker/elf/Elf$SectionHeader:Com.Galvalia.Relinker.Elf.ElfSectionHeader" };
			}
			return Lookup (package_com_galvalia_relinker_elf_mappings, klass);
		}

		private static Type lookup_org_webrtc_galvalia_package (string klass)
		{
			if (package_org_webrtc_galvalia_mappings == null) {
				package_org_webrtc_galvalia_mappings = new string[]{ "org/webrtc/galvalia/CameraVideoCapturer$CameraStatistics:Org.Webrtc.Galvalia.CameraVideoCapturerCameraStatistics", "org/webrtc/galvalia/VideoCapturer$NativeObserver:Org.Webrtc.Galvalia.VideoCapturerNativeObserver" };
			}
			return Lookup (package_org_webrtc_galvalia_mappings, klass);
		}
	}
}
