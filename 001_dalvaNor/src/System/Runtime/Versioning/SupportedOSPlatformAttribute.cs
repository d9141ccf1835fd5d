/*
 * Declares an internal platform-marker attribute whose constructor discards its argument; the
 * Conditional("NEVER") mark drops every use of it from the build unless a NEVER symbol is defined.
 */
namespace System.Runtime.Versioning {
	[System.AttributeUsage (System.AttributeTargets.Assembly | System.AttributeTargets.Module | System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Constructor | System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Event, AllowMultiple = true, Inherited=false)]
	[System.Diagnostics.Conditional ("NEVER")]
	internal sealed class SupportedOSPlatformAttribute : Attribute {
		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
