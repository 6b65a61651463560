/*
 * Checks the Explorer settings dialog against the live registry. The constructor clears every
 * value the dialog handles. Each test then seeds some of those values with Registry.SetValue,
 * opens the form, and drives its controls by name. Afterwards it reads the registry back. Controls
 * are looked up only among the form's direct children, so the dialog must keep these exact names.
 * The tests share the real HKCU and HKLM hives, so they change the machine they run on, and the
 * HKLM values need rights to write those keys.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CustumlXP.Tests
{
	public class ExplorerTests
	{
		/// <summary>
		/// Full paths with the hive prefix, the form Registry.SetValue and GetValue take;
		/// DeleteValue splits the prefix off itself.
		/// </summary>
		private const string Policies = "HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer";
		private const string MachinePolicies = "HKEY_LOCAL_MACHINE\\Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer";
		private const string SessionManager = "HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\Session Manager";
		private const string Desktop = "HKEY_CURRENT_USER\\Control Panel\\Desktop";
		private const string Advanced = "HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced";

		// In the order of the StartMenuItem combo.
		private static readonly string[] MenuNames = new string[]
		{
			"NoStartMenuMorePrograms", "NoSMMyPictures", "NoStartMenuMyMusic", "NoFavoritesMenu", "NoRecentDocsMenu",
			"NoSMMyDocs", "NoNetworkConnections", "NoStartMenuNetworkPlaces", "NoSMHelp", "NoFind", "NoRun",
			"StartMenuLogoff", "NoClose"
		};

		// Each test starts with none of the dialog's values stored.
		public ExplorerTests()
		{
			// xUnit builds a new instance for every test, so this cleanup runs before each one;
			// whatever a test writes stays until the next test starts.
			foreach (string name in MenuNames)
			{
				DeleteValue(Policies, name);
			}
			DeleteValue(Policies, "NoWindowsUpdate");
			DeleteValue(MachinePolicies, "NoSharedDocuments");
			DeleteValue(SessionManager, "SafeDllSearchMode");
			DeleteValue(Desktop, "ForegroundLockTimeout");
			DeleteValue(Desktop, "AutoEndTasks");
			DeleteValue(Advanced, "EnableBalloonTips");
			DeleteValue(Advanced, "TaskbarGroupSize");
		}

		/// <summary>
		/// Splits at the first backslash: the part before it picks the hive and the rest is the
		/// subkey, so "HKEY_CURRENT_USER\\Control Panel\\Desktop" opens "Control Panel\\Desktop"
		/// under CurrentUser; any prefix but HKEY_LOCAL_MACHINE falls to CurrentUser.
		/// </summary>
		private static void DeleteValue(string keyName, string valueName)
		{
			int slash = keyName.IndexOf('\\');
			RegistryKey root = keyName.StartsWith("HKEY_LOCAL_MACHINE") ? Registry.LocalMachine : Registry.CurrentUser;
			using (RegistryKey key = root.OpenSubKey(keyName.Substring(slash + 1), true))
			{
				// A missing key comes back null and is skipped, and passing false lets an absent
				// value pass without an exception.
				if (key != null)
				{
					key.DeleteValue(valueName, false);
				}
			}
		}

		/// <summary>
		/// Returns null when no direct child has that name, and the cast throws if the control is
		/// of another type.
		/// </summary>
		private static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls[name];
		}

		private static Explorer Open()
		{
			Explorer form = new Explorer();
			// Show raises Load, so the caller sees the controls after whatever setup the form does
			// then.
			form.Show();
			return form;
		}

		private static void MoveMouse(Control control)
		{
			// OnMouseMove is protected, so reflection calls it directly; this raises MouseMove at
			// (1,1) with no button pressed, with no real cursor involved.
			typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0) });
		}

		[Fact]
		public void OpeningShowsStoredValues()
		{
			Registry.SetValue(Policies, "NoWindowsUpdate", 1);
			Registry.SetValue(MachinePolicies, "NoSharedDocuments", 1);
			// The expected state shows how values map to controls: SafeDllSearchMode 1 selects
			// index 1, the 0 stored for ForegroundLockTimeout and EnableBalloonTips shows as
			// ticked, and AutoEndTasks is stored as a string.
			Registry.SetValue(SessionManager, "SafeDllSearchMode", 1);
			Registry.SetValue(Desktop, "ForegroundLockTimeout", 0);
			Registry.SetValue(Policies, "NoStartMenuMorePrograms", 1);
			Registry.SetValue(Advanced, "EnableBalloonTips", 0);
			Registry.SetValue(Advanced, "TaskbarGroupSize", 2);
			Registry.SetValue(Desktop, "AutoEndTasks", "1");
			using (Explorer form = Open())
			{
				Assert.True(Find<CheckBox>(form, "NoWindowsUpdate").Checked);
				Assert.True(Find<CheckBox>(form, "NoSharedDocuments").Checked);
				Assert.Equal(1, Find<ComboBox>(form, "SafeDllSearchMode").SelectedIndex);
				Assert.True(Find<CheckBox>(form, "ForegroundLockTimeout").Checked);
				Assert.Equal(0, Find<ComboBox>(form, "StartMenuItem").SelectedIndex);
				// StartMenuItem opens on index 0, NoStartMenuMorePrograms, so HideItem shows that
				// value's seeded 1.
				Assert.True(Find<CheckBox>(form, "HideItem").Checked);
				Assert.True(Find<CheckBox>(form, "EnableBalloonTips").Checked);
				Assert.Equal(2, Find<ComboBox>(form, "TaskbarGroupSize").SelectedIndex);
				Assert.True(Find<CheckBox>(form, "AutoEndTasks").Checked);
			}
		}

		[Fact]
		public void OpeningWithNothingStoredShowsDefaults()
		{
			using (Explorer form = Open())
			{
				foreach (string name in new string[] { "NoWindowsUpdate", "NoSharedDocuments", "ForegroundLockTimeout", "HideItem", "EnableBalloonTips", "AutoEndTasks" })
				{
					Assert.False(Find<CheckBox>(form, name).Checked, name);
				}
				foreach (string name in new string[] { "SafeDllSearchMode", "StartMenuItem", "TaskbarGroupSize" })
				{
					Assert.Equal(0, Find<ComboBox>(form, name).SelectedIndex);
				}
			}
		}

		[Fact]
		public void MouseMoveExplainsEachControlAndTheBareFormClears()
		{
			using (Explorer form = Open())
			{
				TextBox explanation = Find<TextBox>(form, "Explanation");
				HashSet<string> seen = new HashSet<string>();
				foreach (string name in new string[] { "NoWindowsUpdate", "NoSharedDocuments", "SafeDllSearchMode", "ForegroundLockTimeout", "StartMenuItem", "HideItem", "EnableBalloonTips", "TaskbarGroupSize", "AutoEndTasks" })
				{
					MoveMouse(form.Controls[name]);
					Assert.NotEqual("", explanation.Text);
					// Add fails on a repeated text, so each control must show an explanation
					// distinct from every one before it.
					Assert.True(seen.Add(explanation.Text), name + " shows another control's text");
				}
				// Pointing at the form itself rather than a child must empty the box.
				MoveMouse(form);
				Assert.Equal("", explanation.Text);
			}
		}

		[Fact]
		public void StartMenuItemsKeepTheirOwnHiddenStateUntilOk()
		{
			Registry.SetValue(Policies, "NoSMMyPictures", 1);
			using (Explorer form = Open())
			{
				ComboBox item = Find<ComboBox>(form, "StartMenuItem");
				CheckBox hide = Find<CheckBox>(form, "HideItem");
				// Index 1 is NoSMMyPictures, seeded 1, so it shows ticked; index 2 has no value
				// and shows unticked. Ticking it, leaving for index 0 and coming back finds it
				// still ticked, yet nothing reaches the registry before OK.
				item.SelectedIndex = 1;
				Assert.True(hide.Checked);
				item.SelectedIndex = 2;
				Assert.False(hide.Checked);
				hide.Checked = true;
				item.SelectedIndex = 0;
				Assert.False(hide.Checked);
				item.SelectedIndex = 2;
				Assert.True(hide.Checked);
				Assert.Null(Registry.GetValue(Policies, "NoStartMenuMyMusic", null));
			}
		}

		[Fact]
		public void OkWritesEverySettingAndCloses()
		{
			Explorer form = Open();
			Find<CheckBox>(form, "NoWindowsUpdate").Checked = true;
			Find<CheckBox>(form, "NoSharedDocuments").Checked = true;
			Find<ComboBox>(form, "SafeDllSearchMode").SelectedIndex = 1;
			Find<CheckBox>(form, "ForegroundLockTimeout").Checked = true;
			ComboBox item = Find<ComboBox>(form, "StartMenuItem");
			// Indices 1, 4 and 12 are NoSMMyPictures, NoRecentDocsMenu and NoClose in MenuNames
			// order.
			foreach (int i in new int[] { 1, 4, 12 })
			{
				item.SelectedIndex = i;
				Find<CheckBox>(form, "HideItem").Checked = true;
			}
			Find<CheckBox>(form, "EnableBalloonTips").Checked = true;
			Find<ComboBox>(form, "TaskbarGroupSize").SelectedIndex = 3;
			Find<CheckBox>(form, "AutoEndTasks").Checked = true;
			Find<Button>(form, "OkButton").PerformClick();

			// The form was opened with Show rather than ShowDialog, so closing it disposes it;
			// that is why no using block wraps it.
			Assert.True(form.IsDisposed);
			Assert.Equal(1, Registry.GetValue(Policies, "NoWindowsUpdate", null));
			Assert.Equal(1, Registry.GetValue(MachinePolicies, "NoSharedDocuments", null));
			Assert.Equal(1, Registry.GetValue(SessionManager, "SafeDllSearchMode", null));
			Assert.Equal(0, Registry.GetValue(Desktop, "ForegroundLockTimeout", null));
			for (int i = 0; i < MenuNames.Length; i++)
			{
				// Items left unticked are written as 0 rather than deleted, so every one of the
				// thirteen names must be present.
				Assert.Equal((i == 1 || i == 4 || i == 12) ? 1 : 0, Registry.GetValue(Policies, MenuNames[i], null));
			}
			// The ticked balloon box writes 0, the inverted form; TaskbarGroupSize stores the
			// selected index 3 as-is.
			Assert.Equal(0, Registry.GetValue(Advanced, "EnableBalloonTips", null));
			Assert.Equal(3, Registry.GetValue(Advanced, "TaskbarGroupSize", null));
			Assert.Equal("1", Registry.GetValue(Desktop, "AutoEndTasks", null));
		}

		[Fact]
		public void CancelClosesWithoutWriting()
		{
			Explorer form = Open();
			Find<CheckBox>(form, "NoWindowsUpdate").Checked = true;
			Find<Button>(form, "CancelButton").PerformClick();

			Assert.True(form.IsDisposed);
			Assert.Null(Registry.GetValue(Policies, "NoWindowsUpdate", null));
			// AutoEndTasks, which OK writes even when unticked, is still absent, which shows
			// Cancel stored nothing at all.
			Assert.Null(Registry.GetValue(Desktop, "AutoEndTasks", null));
		}

		// The two boxes stored inverted write their defaults when unticked (ForegroundLockTimeout
		// 200000, as InitDialog assumes); an unticked AutoEndTasks is written as the string "0".
		[Fact]
		public void UntickedBoxesWriteTheirOffValues()
		{
			// Seeding 0 opens both inverted boxes ticked, so unticking them is a real change
			// before OK.
			Registry.SetValue(Desktop, "ForegroundLockTimeout", 0);
			Registry.SetValue(Advanced, "EnableBalloonTips", 0);
			Explorer form = Open();
			Find<CheckBox>(form, "ForegroundLockTimeout").Checked = false;
			Find<CheckBox>(form, "EnableBalloonTips").Checked = false;
			Find<Button>(form, "OkButton").PerformClick();

			Assert.Equal(200000, Registry.GetValue(Desktop, "ForegroundLockTimeout", null));
			Assert.Equal(1, Registry.GetValue(Advanced, "EnableBalloonTips", null));
			Assert.Equal("0", Registry.GetValue(Desktop, "AutoEndTasks", null));
		}
	}
}
