/*
 * Tests of settings persistence and of ConfigForm. The first test saves communities, every
 * NotifySettings field and the window position through INIControl, replaces them in memory, loads
 * the file and compares. The second checks that ConfigForm shows the current values. It also
 * checks that Cancel leaves the settings unchanged and raises no change event, while OK writes
 * them back and raises NotifySettingsChanged once.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NicoLiveAlertYowa;
using Xunit;

namespace NicoLiveAlertYowa.Tests
{
    public class SettingsTests : TestSupport
    {
        [Fact]
        public void SavedSettingsComeBackOnLoad()
        {
            Configure config = Configure.Instance;
            // A name containing "=" checks that a value holding the INI key/value separator
            // survives the round trip.
            config.communityList[12] = new CommunityInformation { communityName = "a=b の会", communityOwner = "主", isEnable = false };
            // An entry left at its defaults comes back with owner ??? and enabled.
            config.communityList[34] = new CommunityInformation();
            NotifySettings saved = config.notifySettings;
            saved.sound = true;
            saved.balloon = false;
            saved.popup = false;
            saved.softalk = true;
            saved.soundFile = "/tmp/start.wav";
            saved.softalkFile = "/tmp/softalk.exe";
            saved.softalkVolume = 55;
            saved.softalkSpeed = 250;
            saved.softalkVoice = 7;
            saved.menuThumbnail = true;
            saved.connStatusNotify = false;
            saved.manualGC = true;
            config.windowPosition.location = new Point(40, 50);
            config.windowPosition.size = new Size(600, 300);
            new INIControl().Save();

            // Memory is changed before Load, including an extra key 99, so the checks prove that
            // values come from the file and that Load replaces the list rather than adding to it.
            config.communityList.Clear();
            config.communityList[99] = new CommunityInformation();
            config.notifySettings = new NotifySettings();
            config.windowPosition = new WindowPosition();
            new INIControl().Load();

            Assert.Equal(new[] { 12, 34 }, config.communityList.Keys);
            Assert.Equal("a=b の会", config.communityList[12].communityName);
            Assert.Equal("主", config.communityList[12].communityOwner);
            Assert.False(config.communityList[12].isEnable);
            Assert.Equal("???", config.communityList[34].communityOwner);
            Assert.True(config.communityList[34].isEnable);
            // Every public field of NotifySettings is compared by reflection, so a field added to
            // the class is covered without editing the test; saved is the object from before Load.
            foreach (FieldInfo f in typeof(NotifySettings).GetFields())
            {
                Assert.Equal(f.GetValue(saved), f.GetValue(config.notifySettings));
            }
            Assert.Equal(new Point(40, 50), config.windowPosition.location);
            Assert.Equal(new Size(600, 300), config.windowPosition.size);
        }

        [Fact]
        public void ConfigFormShowsTheSavedValuesOkSavesThemCancelDropsThem()
        {
            NotifySettings s = Configure.Instance.notifySettings;
            s.sound = true;
            s.softalkVolume = 45;
            int changed = 0;
            Configure.Instance.NotifySettingsChanged += delegate { changed++; };

            ConfigForm form = new ConfigForm();
            form.Show();
            Assert.True(control<CheckBox>(form, "checkSound").Checked);
            Assert.Equal(45, control<TrackBar>(form, "softalkVolume").Value);
            control<CheckBox>(form, "checkPopup").Checked = false;
            control<Button>(form, "cancelButton").PerformClick();
            Assert.True(s.popup);
            Assert.Equal(0, changed);

            form = new ConfigForm();
            form.Show();
            control<CheckBox>(form, "checkPopup").Checked = false;
            // OK writes the unchecked box back into the same NotifySettings object held in s, so
            // s.popup turns false and the change count reaches 1.
            control<Button>(form, "OKButton").PerformClick();
            Assert.False(s.popup);
            Assert.Equal(1, changed);
        }
    }
}
