/*
 * Tests the tester form's start-up state, opening and closing the pad, the information buttons and
 * maintenance actions such as saving, resetting, rebooting and calibration. The base class
 * supplies the form and helpers: Click collects every message box a click shows, Message requires
 * exactly one, and Call runs a handler by name. Expected values are the pad's fixed answers, such
 * as a 480x272 LCD with 4096 KB of flash and 512 KB of RAM.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	// Start, connection, information and maintenance.
	public class TesterDeviceTests : TesterTests
	{
		[Fact]
		public void StartsWithEveryComboBoxFilled()
		{
			Assert.Equal("ePad-vision Tester", form.Text);
			Assert.Equal(new object[] { "Flash", "RAM" }, Get<ComboBox>("cmb_sourceBox").Items.Cast<object>());
			foreach (string name in new[] { "cmb_sourceBox", "cmb_WidgetFont", "cmb_WidgetType", "cmb_Effect", "cmb_SSMode", "cmb_ReportRate" })
				Assert.Equal(0, Get<ComboBox>(name).SelectedIndex);
		}

		[Fact]
		public void OpenFillsCountAndIndexAndCloseEndsTheConnection()
		{
			// Before Open, the buttons answer with the "not open" message instead of reaching the
			// pad.
			Assert.Equal("The ePad-vision device is not open.", Message("btn_GetDevice"));
			Open();
			Assert.Equal("1", Get<TextBox>("txtDeviceCount").Text);
			Assert.Equal("0", Get<TextBox>("txtDeviceIndex").Text);
			// The double-click handlers have no button, so they are called by name with the form
			// as sender; each shows one message box.
			Assert.Equal(new[] { "Device count: 1" }, Call("txtDeviceCount_DoubleClick"));
			Assert.Equal(new[] { "Device index: 0" }, Call("txtDeviceIndex_DoubleClick"));

			Click("btClose");
			// Closing clears the count box, and the handlers go back to the "not open" message.
			Assert.Equal("", Get<TextBox>("txtDeviceCount").Text);
			Assert.Equal(new[] { "The ePad-vision device is not open." }, Call("txtDeviceIndex_DoubleClick"));
		}

		[Fact]
		public void InformationButtonsShowThePadsValues()
		{
			Open();
			Assert.Equal("EPV-0480-27215", Message("btn_GetSerialNumber"));
			Assert.True(Guid.TryParse(Message("btn_GetSerialNumberGUID"), out Guid serial) && serial != Guid.Empty);
			Assert.Equal("Firmware 2.1.4, upgrade flag off", Message("btn_GetFWInfo"));
			Assert.StartsWith("ePad-vision, LCD 480x272, flash 4096 KB, RAM 512 KB", Message("btn_GetPadInfo"));
			Assert.Equal("LCD pixels: 480 x 272", Message("btn_LCDPixels"));
			Assert.Equal("X: 0, Y: 0, Width: 480, Height: 272", Message("btn_GetSignatureDataRange"));
			Assert.Equal("Flash: 4096 KB, RAM: 512 KB available", Message("btn_FSAvailableSpace"));
			// The expected build time is the assembly file's last write time, formatted the same
			// way the form formats it; hh with tt is 12-hour time with AM/PM.
			string built = System.IO.File.GetLastWriteTime(form.GetType().Assembly.Location).ToString("yyyy-MM-dd hh:mm tt");
			Assert.Contains("ePadvisionTester; 1.0.0.0; " + built + "; ", Message("btn_AssInfo"));
			// The trailing "\n" pins the exact value, so a backlight of 50 would not match.
			Assert.Contains("Backlight: 5\n", Message("btn_ShowConfigDialog"));
		}

		[Fact]
		public void MaintenanceReachesThePad()
		{
			Open();
			NumericUpDown backLight = Get<NumericUpDown>("num_BackLightLevel");
			backLight.Value = 3;
			Click("btn_InkSet");
			// Only level 3 is saved. Level 8 is sent afterwards without saving, and Reset brings
			// back the saved 3, not the factory default.
			Click("btn_SaveSettings");
			backLight.Value = 8;
			Click("btn_InkSet");
			Click("btn_Reset");
			Assert.Contains("Backlight: 3\n", Message("btn_ShowConfigDialog"));

			// Reboot ends the connection, so the pad has to be opened again; the saved level 3
			// survives the reboot.
			Click("btReboot");
			Assert.Equal("The ePad-vision device is not open.", Message("btn_ShowConfigDialog"));
			Open();
			Assert.Contains("Backlight: 3\n", Message("btn_ShowConfigDialog"));
			Get<CheckBox>("chk_BackLight").Checked = true;
			// With chk_BackLight checked, SetDefault puts the backlight back to the factory 5.
			Click("btn_SetDefault");
			Assert.Contains("Backlight: 5\n", Message("btn_ShowConfigDialog"));

			Get<CheckBox>("chk_FWUpgradeOn").Checked = true;
			Get<TextBox>("txt_FWUpgradePW").Text = "secret";
			Click("btn_SetFWUpgrade");
			Assert.Equal("Firmware 2.1.4, upgrade flag on", Message("btn_GetFWInfo"));

			// Entering and cancelling calibration leaves factory calibration in place.
			Click("btn_Calibration");
			Assert.EndsWith("calibration mode, factory calibration", Message("btn_GetPadInfo"));
			Click("btn_CancelCalibration");
			Assert.EndsWith("normal mode, factory calibration", Message("btn_GetPadInfo"));
		}

		[Fact]
		public void CalibrationIsKeptOnNormalModeAndDefaultsTakeOnlyTheCheckedItems()
		{
			Open();
			Click("btn_Calibration");
			// Going to normal mode straight from calibration keeps a user calibration, unlike
			// Cancel.
			Call("btn_SetNormalMode_Click");
			Assert.EndsWith("normal mode, user calibration", Message("btn_GetPadInfo"));
			Get<NumericUpDown>("num_BackLightLevel").Value = 2;
			Click("btn_InkSet");

			Get<CheckBox>("chk_SysCal").Checked = true;
			// Only chk_SysCal is checked, so only calibration returns to factory and the backlight
			// of 2 stays.
			Click("btn_SetDefault");
			Assert.EndsWith("normal mode, factory calibration", Message("btn_GetPadInfo"));
			Assert.Contains("Backlight: 2\n", Message("btn_ShowConfigDialog"));

			Get<CheckBox>("chk_SysCal").Checked = false;
			Get<CheckBox>("chk_FactoryDefault").Checked = true;
			// With chk_FactoryDefault checked instead, the backlight returns to 5.
			Click("btn_SetDefault");
			Assert.Contains("Backlight: 5\n", Message("btn_ShowConfigDialog"));
		}

		[Fact]
		public void FirmwareUpgradeAndStorageResetWantThePassword()
		{
			Open();
			Get<CheckBox>("chk_FWUpgradeOn").Checked = true;
			// Without a password neither action reaches the pad, and the upgrade flag stays off.
			Assert.Equal("The password is missing.", Message("btn_SetFWUpgrade"));
			Assert.Equal(new[] { "The password is missing." }, Call("btn_FSReset_Click"));
			Assert.Equal("Firmware 2.1.4, upgrade flag off", Message("btn_GetFWInfo"));
		}

		[Fact]
		public void ResetStorageClearsTheStoredFiles()
		{
			Open();
			// Downloading a 2048-byte file uses 2 KB of flash, which takes it from 4096 to 4094
			// KB.
			Click("downloadsif", WriteFile("a.SIF", new byte[2048]));
			Assert.Equal("Flash: 4094 KB, RAM: 512 KB available", Message("btn_FSAvailableSpace"));
			Get<TextBox>("txt_FWUpgradePW").Text = "secret";
			// An empty list means no message box appeared; the reset succeeded and the flash is
			// free again.
			Assert.Empty(Call("btn_FSReset_Click"));
			Assert.Equal("Flash: 4096 KB, RAM: 512 KB available", Message("btn_FSAvailableSpace"));
		}

		[Fact]
		public void BuildDateIsUnknownForAnAssemblyWithoutAFile()
		{
			// A dynamic assembly created with Run access has no file behind it, and for it
			// AssemblyBuildDate returns DateTime.MaxValue.
			AssemblyBuilder dynamic = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("NoFile"), AssemblyBuilderAccess.Run);
			Assert.Equal(DateTime.MaxValue, Ui.Call(form, "AssemblyBuildDate", dynamic));
			Assembly tester = typeof(ePadvisionTester.FormTest).Assembly;
			Assert.Equal(System.IO.File.GetLastWriteTime(tester.Location), Ui.Call(form, "AssemblyBuildDate", tester));
		}
	}
}
