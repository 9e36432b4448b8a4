/*
 * Supplies localized message text from resources embedded in this assembly. A single
 * ResourceManager is created on first use and cached in a static field. Each message getter
 * fetches that manager, looks up the resource name returned by ResourceKeys.cl for its own
 * constant, and passes the culture last stored by SetResourceCulture.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class LocalizedStrings
{
	internal static ResourceManager GetResourceManager()
	{
		// The manager is built only when the field is still null, so the resources are not loaded
		// until the first message is needed. There is no lock, so concurrent first calls may each
		// build a manager; they use the same arguments, and the last one stored is kept.
		if (object.ReferenceEquals(LocalizedStrings.resourceManager, null))
		{
			// The base name comes from ResourceKeys.cl, and the lookup is limited to the assembly
			// that declares this class.
			ResourceManager manager = new System.Resources.ResourceManager(ResourceKeys.cl(0x441931f5), typeof(LocalizedStrings).Assembly);
			LocalizedStrings.resourceManager = manager;
		}
		return LocalizedStrings.resourceManager;
	}

	internal static CultureInfo GetResourceCulture()
	{
		return LocalizedStrings.resourceCulture;
	}

	/// <summary>
	/// The culture applies to every later GetMessage call. Passing null makes lookups fall back to
	/// the thread's current UI culture.
	/// </summary>
	internal static void SetResourceCulture(CultureInfo culture)
	{
		LocalizedStrings.resourceCulture = culture;
	}

	/// <summary>
	/// The GetMessage methods differ only in the key constant. GetString returns null when no
	/// resource has that name.
	/// </summary>
	internal static string GetMessage01()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x44193114), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage02()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x44193102), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage03()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x4419313d), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage04()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x44193152), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage05()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x4419314f), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage06()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x4419317d), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage07()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x44193160), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage08()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x44193692), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage09()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x44193683), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage10()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x441936ad), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage11()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x441936fd), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage12()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x4419360f), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage13()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x44193643), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage14()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x44193791), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage15()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x441937a4), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage16()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x441937c8), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage17()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x44193718), LocalizedStrings.resourceCulture);
	}

	internal static string GetMessage18()
	{
		return LocalizedStrings.GetResourceManager().GetString(ResourceKeys.cl(0x4419375d), LocalizedStrings.resourceCulture);
	}

	/// <summary>
	/// This field holds the cached manager. It stays null until GetResourceManager first runs.
	/// </summary>
	private static ResourceManager resourceManager;

	/// <summary>
	/// This field holds the culture for every lookup. It is null until SetResourceCulture is
	/// called, so lookups start out using the current UI culture.
	/// </summary>
	private static CultureInfo resourceCulture;
}
