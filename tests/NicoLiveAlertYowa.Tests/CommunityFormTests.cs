/*
 * UI tests for the community add and import forms. Each test shows a form, fills its text boxes by
 * control name and clicks a button, then checks Configure.Instance.communityList and how often the
 * list-changed and check-requested events fired. Adding is tested with the "co" prefix, with a
 * duplicate number and with text that is no number. Importing is tested with an entry that already
 * exists and with a wrong password.
 */
using System;
using System.Windows.Forms;
using NicoLiveAlertYowa;
using Xunit;

namespace NicoLiveAlertYowa.Tests
{
    public class CommunityFormTests : TestSupport
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so these counters start at zero in every test.
        /// </summary>
        private int listChanged, checkRequested;

        public CommunityFormTests()
        {
            Configure.Instance.CommunityListChanged += delegate { listChanged++; };
            Configure.Instance.CommunityCheckRequested += delegate { checkRequested++; };
        }

        /// <summary>
        /// boxesAndTexts must alternate control name and text. The form is shown first so its
        /// controls exist before they are looked up.
        /// </summary>
        private static void enter(Form form, string button, params string[] boxesAndTexts)
        {
            form.Show();
            for (int i = 0; i < boxesAndTexts.Length; i += 2)
            {
                control<TextBox>(form, boxesAndTexts[i]).Text = boxesAndTexts[i + 1];
            }
            control<Button>(form, button).PerformClick();
        }

        [Fact]
        public void AddFormAddsANumberOnceAsUnknownAndEnabled()
        {
            // co12345 is stored under key 12345, so the prefix is stripped, and the new entry has
            // ??? for both name and owner.
            enter(new AddForm(), "addButton", "communityNumber", "co12345");
            CommunityInformation info = Configure.Instance.communityList[12345];
            Assert.Equal("???", info.communityName);
            Assert.Equal("???", info.communityOwner);
            Assert.True(info.isEnable);
            Assert.Equal(1, listChanged);
            Assert.Equal(1, checkRequested);

            // Renaming the entry lets the second add, with the bare number 12345, show that an
            // existing entry is kept: the name survives, listChanged stays at 1 and a message is
            // shown.
            info.communityName = "名前";
            AddForm again = new AddForm();
            enter(again, "addButton", "communityNumber", "12345");
            Assert.Equal("名前", Configure.Instance.communityList[12345].communityName);
            Assert.Equal(1, listChanged);
            Assert.NotEqual("", control<Label>(again, "messageLabel").Text);
        }

        [Fact]
        public void AddFormRejectsTextThatIsNoNumber()
        {
            AddForm form = new AddForm();
            // co12a stores nothing, raises no list change and sets a message.
            enter(form, "addButton", "communityNumber", "co12a");
            Assert.Empty(Configure.Instance.communityList);
            Assert.Equal(0, listChanged);
            Assert.NotEqual("", control<Label>(form, "messageLabel").Text);
        }

        [Fact]
        public void ImportFormAddsTheAccountsCommunities()
        {
            // Entry 2 exists before the import; afterwards the keys are 2 and 3, and entry 2 keeps
            // its name, so imported communities do not overwrite listed ones.
            Configure.Instance.communityList[2] = new CommunityInformation { communityName = "登録済み" };
            enter(new ImportForm(), "importButton", "mailAddress", "user@example.com", "password", "password");
            Assert.Equal(new[] { 2, 3 }, Configure.Instance.communityList.Keys);
            Assert.Equal("登録済み", Configure.Instance.communityList[2].communityName);
            Assert.Equal(1, listChanged);
            Assert.Equal(1, checkRequested);
        }

        [Fact]
        public void ImportFormWithAWrongPasswordAddsNothing()
        {
            ImportForm form = new ImportForm();
            // A rejected login leaves the list empty, raises no event and shows a message.
            enter(form, "importButton", "mailAddress", "user@example.com", "password", "wrong");
            Assert.Empty(Configure.Instance.communityList);
            Assert.Equal(0, listChanged);
            Assert.NotEqual("", control<Label>(form, "messageLabel").Text);
        }
    }
}
