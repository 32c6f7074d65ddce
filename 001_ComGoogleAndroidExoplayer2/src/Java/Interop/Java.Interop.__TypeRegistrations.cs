/*
 * Tells the Android runtime how to turn Java class names in ten ExoPlayer packages into the
 * managed wrapper types listed here. RegisterPackages gives the runtime a list of package paths
 * and a list of converters, matched by position. A lookup for a class in one of those packages
 * goes to that package's converter, along with the Java class name. Each converter builds its
 * package's name table on first use, caches it in a static field and hands it to Lookup, which
 * returns the matching managed Type or null.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		/// <summary>
		/// Both arrays must stay the same length and in the same order, because the converter at
		/// index n serves the package at index n. Adding a package means adding its path and its
		/// converter at matching positions.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new[]{
				"com/google/android/exoplayer2",
				"com/google/android/exoplayer2/audio",
				"com/google/android/exoplayer2/extractor",
				"com/google/android/exoplayer2/mediacodec",
				"com/google/android/exoplayer2/source",
				"com/google/android/exoplayer2/source/chunk",
				"com/google/android/exoplayer2/text",
				"com/google/android/exoplayer2/upstream",
				"com/google/android/exoplayer2/util",
				"com/google/android/exoplayer2/video"
			}, new Converter<string, Type>[]{
				lookup_com_google_android_exoplayer2_package,
				lookup_com_google_android_exoplayer2_audio_package,
				lookup_com_google_android_exoplayer2_extractor_package,
				lookup_com_google_android_exoplayer2_mediacodec_package,
				lookup_com_google_android_exoplayer2_source_package,
				lookup_com_google_android_exoplayer2_source_chunk_package,
				lookup_com_google_android_exoplayer2_text_package,
				lookup_com_google_android_exoplayer2_upstream_package,
				lookup_com_google_android_exoplayer2_util_package,
				lookup_com_google_android_exoplayer2_video_package,
			});
		}

		/// <summary>
		/// Every converter uses this step. LookupTypeMapping searches the table for javaType and
		/// returns the managed name paired with it, or null. Only a hit goes on to Type.GetType,
		/// whose name-only form searches the calling assembly and the core library and yields null
		/// when the type isn't found there.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			return t != null ? Type.GetType (t) : null;
		}

		/// <summary>
		/// Example: klass "com/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage" matches the
		/// one entry, so Lookup calls Type.GetType with
		/// "Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage". A class with no entry gets
		/// null.
		/// </summary>
		static Type lookup_com_google_android_exoplayer2_package (string klass)
		{
			// The table is built once and then reused. The null check takes no lock, so two
			// threads on the first call may each build an array, and both arrays hold the same
			// entries.
			if (package_com_google_android_exoplayer2_mappings == null) {
				package_com_google_android_exoplayer2_mappings = new string [] {
					"com/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage:Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage",
				};
			}
			return Lookup (package_com_google_android_exoplayer2_mappings, klass);
		}

		static Type lookup_com_google_android_exoplayer2_audio_package (string klass)
		{
			if (package_com_google_android_exoplayer2_audio_mappings == null) {
				// Java names use slashes, and $ for nested classes. Here the managed name drops
				// the $ and joins the outer and inner names, so
				// AudioRendererEventListener$EventDispatcher becomes
				// AudioRendererEventListenerEventDispatcher.
				package_com_google_android_exoplayer2_audio_mappings = new string [] {
					"com/google/android/exoplayer2/audio/AudioRendererEventListener$EventDispatcher:Com.Google.Android.Exoplayer2.Audio.AudioRendererEventListenerEventDispatcher",
				};
			}
			return Lookup (package_com_google_android_exoplayer2_audio_mappings, klass);
		}

		static Type lookup_com_google_android_exoplayer2_extractor_package (string klass)
		{
			if (package_com_google_android_exoplayer2_extractor_mappings == null) {
				package_com_google_android_exoplayer2_extractor_mappings = new string [] {
					"com/google/android/exoplayer2/extractor/SeekMap$Unseekable:Com.Google.Android.Exoplayer2.Extractor.SeekMapUnseekable",
				};
			}
			return Lookup (package_com_google_android_exoplayer2_extractor_mappings, klass);
		}

		static Type lookup_com_google_android_exoplayer2_mediacodec_package (string klass)
		{
			if (package_com_google_android_exoplayer2_mediacodec_mappings == null) {
				// $1 names a Java anonymous class; its managed name keeps the digit, as
				// MediaCodecSelector1.
				package_com_google_android_exoplayer2_mediacodec_mappings = new string [] {
					"com/google/android/exoplayer2/mediacodec/MediaCodecSelector$1:Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecSelector1",
				};
			}
			return Lookup (package_com_google_android_exoplayer2_mediacodec_mappings, klass);
		}

		static Type lookup_com_google_android_exoplayer2_source_package (string klass)
		{
			if (package_com_google_android_exoplayer2_source_mappings == null) {
				package_com_google_android_exoplayer2_source_mappings = new string [] {
					"com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListener$EventDispatcher:Com.Google.Android.Exoplayer2.Source.AdaptiveMediaSourceEventListenerEventDispatcher",
				};
			}
			return Lookup (package_com_google_android_exoplayer2_source_mappings, klass);
		}

		static Type lookup_com_google_android_exoplayer2_source_chunk_package (string klass)
		{
			if (package_com_google_android_exoplayer2_source_chunk_mappings == null) {
				// The managed simple name differs from the Java one: Chunk maps to ExoPlayerChunk,
				// so the table decides the result, not a naming rule.
				package_com_google_android_exoplayer2_source_chunk_mappings = new string [] {
					"com/google/android/exoplayer2/source/chunk/Chunk:Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk",
				};
			}
			return Lookup (package_com_google_android_exoplayer2_source_chunk_mappings, klass);
		}

		static Type lookup_com_google_android_exoplayer2_text_package (string klass)
		{
			if (package_com_google_android_exoplayer2_text_mappings == null) {
				package_com_google_android_exoplayer2_text_mappings = new string [] {
					"com/google/android/exoplayer2/text/SubtitleDecoderFactory$1:Com.Google.Android.Exoplayer2.Text.SubtitleDecoderFactory1",
				};
			}
			return Lookup (package_com_google_android_exoplayer2_text_mappings, klass);
		}

		static Type lookup_com_google_android_exoplayer2_upstream_package (string klass)
		{
			if (package_com_google_android_exoplayer2_upstream_mappings == null) {
				// This is the only table with more than one entry. Four nested classes of
				// HttpDataSource share it, and Lookup tells them apart by the full Java name.
				package_com_google_android_exoplayer2_upstream_mappings = new string [] {
					"com/google/android/exoplayer2/upstream/HttpDataSource$1:Com.Google.Android.Exoplayer2.Upstream.HttpDataSource1",
					"com/google/android/exoplayer2/upstream/HttpDataSource$HttpDataSourceException:Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceHttpDataSourceException",
					"com/google/android/exoplayer2/upstream/HttpDataSource$InvalidContentTypeException:Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceInvalidContentTypeException",
					"com/google/android/exoplayer2/upstream/HttpDataSource$InvalidResponseCodeException:Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceInvalidResponseCodeException",
				};
			}
			return Lookup (package_com_google_android_exoplayer2_upstream_mappings, klass);
		}

		static Type lookup_com_google_android_exoplayer2_util_package (string klass)
		{
			if (package_com_google_android_exoplayer2_util_mappings == null) {
				// Util maps to ExoPlayerUtil, another entry whose managed simple name differs from
				// the Java one.
				package_com_google_android_exoplayer2_util_mappings = new string [] {
					"com/google/android/exoplayer2/util/Util:Com.Google.Android.Exoplayer2.Util.ExoPlayerUtil",
				};
			}
			return Lookup (package_com_google_android_exoplayer2_util_mappings, klass);
		}

		static Type lookup_com_google_android_exoplayer2_video_package (string klass)
		{
			if (package_com_google_android_exoplayer2_video_mappings == null) {
				package_com_google_android_exoplayer2_video_mappings = new string [] {
					"com/google/android/exoplayer2/video/VideoRendererEventListener$EventDispatcher:Com.Google.Android.Exoplayer2.Video.VideoRendererEventListenerEventDispatcher",
				};
			}
			return Lookup (package_com_google_android_exoplayer2_video_mappings, klass);
		}
		/// <summary>
		/// Per-package caches: each is null until its converter first runs and is never cleared
		/// afterwards.
		/// </summary>
		static string[] package_com_google_android_exoplayer2_mappings;
		static string[] package_com_google_android_exoplayer2_audio_mappings;
		static string[] package_com_google_android_exoplayer2_extractor_mappings;
		static string[] package_com_google_android_exoplayer2_mediacodec_mappings;
		static string[] package_com_google_android_exoplayer2_source_mappings;
		static string[] package_com_google_android_exoplayer2_source_chunk_mappings;
		static string[] package_com_google_android_exoplayer2_text_mappings;
		static string[] package_com_google_android_exoplayer2_upstream_mappings;
		static string[] package_com_google_android_exoplayer2_util_mappings;
		static string[] package_com_google_android_exoplayer2_video_mappings;
	}
}
