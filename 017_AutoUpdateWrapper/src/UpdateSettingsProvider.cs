/*
 * Used as a settings provider. Loading reads each setting's stored string from the key and leaves
 * deserializing to the settings framework; saving writes each value that has a serialized form
 * back as a string. A missing key or value leaves SerializedValue unset, so the property's default
 * value applies.
 */
using System.Collections.Specialized;
using System.Configuration;
using Microsoft.Win32;

namespace AutoUpdateWrapper
{
	/// <summary>
	/// Keeps the wrapper's user settings between runs, as strings under HKCU\Software\GalvaRix\AutoUpdateWrapper.
	/// </summary>
	public class UpdateSettingsProvider : SettingsProvider
	{
		private const string KeyPath = "Software\\GalvaRix\\AutoUpdateWrapper";

		public override string ApplicationName { get; set; } = "AutoUpdateWrapper";

		public override void Initialize(string name, NameValueCollection config)
		{
			// The base Initialize rejects a null or empty name, so a fallback name is given.
			base.Initialize(string.IsNullOrEmpty(name) ? "UpdateSettingsProvider" : name, config);
		}

		public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
		{
			SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
			{
				foreach (SettingsProperty property in collection)
				{
					SettingsPropertyValue value = new SettingsPropertyValue(property);
					object stored = key == null ? null : key.GetValue(property.Name);
					if (stored != null)
						value.SerializedValue = stored.ToString();
					// Values just read are marked clean, so they are not written back unless
					// changed.
					value.IsDirty = false;
					values.Add(value);
				}
			}
			return values;
		}

		public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
		{
			// CreateSubKey opens the key or creates it on the first save. Reading before any save
			// therefore finds no key and yields the defaults.
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
			{
				foreach (SettingsPropertyValue value in collection)
				{
					if (value.SerializedValue != null)
						key.SetValue(value.Name, value.SerializedValue.ToString());
				}
			}
		}
	}
}
