/*
 * Tests the requirements editor by building a ListView, loading the sample Requirements.xml
 * through ModifyMain and filling the list with ModifyList, then calling ModifyMain's add, edit,
 * delete, read and walk methods and checking that list rows and XML elements stay in step. xUnit
 * creates a new instance for each fact, so every test starts from the freshly loaded three
 * requirements and no selection. Rows are compared as string arrays taken from the list's
 * subitems.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Project2.Tests
{
    /// <summary>
    /// Runs ModifyMain over a ListView as Form1 joins them, on the sample Requirements.xml.
    /// </summary>
    public class RequirementsTests
    {
        /// <summary>
        /// The list ModifyMain writes to; the tests read rows from it to see what the user would
        /// see.
        /// </summary>
        private ListView ReqList = new ListView();
        private ModifyMain MainModifier;
        private XmlNode Requirement;

        public RequirementsTests()
        {
            // Mono fills SelectedItems only once the control has a handle.
            ReqList.CreateControl();
            MainModifier = new ModifyMain(ReqList);
            // Root element of the loaded document, passed to every ModifyMain call as the tree to
            // change.
            Requirement = MainModifier.ReadXmlData(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Requirements.xml")).DocumentElement;
            MainModifier.ModifyList(Requirement);
        }

        /// <summary>
        /// Gives the texts of every subitem of a row, the number column first, so a row is compared
        /// whole in one assertion.
        /// </summary>
        private string[] Row(int Index)
        {
            return ReqList.Items[Index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        private string[] Numbers()
        {
            // The first column holds each requirement's number, in list order.
            return ReqList.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void LoadListsEachRequirementInDocumentOrder()
        {
            Assert.Equal(new[] { "1", "2", "3" }, Numbers());
            Assert.Equal(new[] { "1", "Functional", "Load a file", "2026-01-05", "2026-01-05", "A. Jones",
                "The editor lists every requirement of an XML file." }, Row(0));
            Assert.Equal(new[] { "3", "Usability", "Delete a requirement", "2026-01-07", "2026-01-07", "C. Brown",
                "The selected requirement can be removed." }, Row(2));
        }

        [Fact]
        public void AddAppendsRequirementWithTheGivenFields()
        {
            // The number is left empty and Row(3).Skip(1) drops it, so only the six given fields
            // are checked, not the number AddReq assigns.
            MainModifier.AddReq(Requirement, new EditFields("", "Type", "Title", "Created", "Modified", "Someone", "Text"));

            Assert.Equal(new[] { "Type", "Title", "Created", "Modified", "Someone", "Text" }, Row(3).Skip(1));
            // The new element's children must come in this order and with these names, one for
            // each field after the number.
            Assert.Equal(new[] { "Type", "Title", "CreationDate", "ModifiedDate", "ResponsibleIndividual", "RequirementText" },
                Requirement.LastChild.ChildNodes.Cast<XmlNode>().Select(n => n.Name));
        }

        [Fact]
        public void AddTwiceGivesNumbersNoOtherRequirementHas()
        {
            MainModifier.AddReq(Requirement, new EditFields("", "A", "First", "", "", "", ""));
            MainModifier.AddReq(Requirement, new EditFields("", "A", "Second", "", "", "", ""));
            // Three loaded plus two added rows must give five different numbers.
            Assert.Equal(5, Numbers().Distinct().Count());

            // Numbers()[3] is the number given to the first added requirement, so this edit must
            // reach row 3 and leave the second addition in row 4 untouched.
            MainModifier.EditDom(Requirement, new EditFields(Numbers()[3], "B", "Edited", "", "", "", ""), new EditForm(null));
            Assert.Equal("Edited", Row(3)[2]);
            Assert.Equal("Second", Row(4)[2]);
        }

        [Fact]
        public void EditChangesOnlyTheRequirementInTheEditWindow()
        {
            EditForm Edit = new EditForm(null);
            Edit.SetRequirementsData("2", "Type", "Title", "Created", "Modified", "Someone", "Text");
            EditFields Fields = Edit.GetEditFields();
            Assert.Equal(new[] { "2", "Type", "Title", "Created", "Modified", "Someone", "Text" },
                new[] { Fields.RequirementsNumberStr, Fields.TypeStr, Fields.TitleStr, Fields.CreationDate,
                    Fields.ModifiedDate, Fields.ResponsibleIndividual, Fields.Requirement });
            string[] First = Row(0), Last = Row(2);

            // The list selection may move to another row, or be cleared, while the window is open.
            ReqList.Items[0].Selected = true;
            MainModifier.EditDom(Requirement, Fields, Edit);

            // The creation column keeps the loaded 2026-01-06 and not the "Created" in the fields,
            // while the other fields are replaced.
            Assert.Equal(new[] { "2", "Type", "Title", "2026-01-06", "Modified", "Someone", "Text" }, Row(1));
            Assert.Equal("Title", Requirement.ChildNodes[1]["Title"].InnerText);
            Assert.Equal(First, Row(0));
            Assert.Equal(Last, Row(2));

            // After an edit the assertion requires the selection to be empty, and the next line
            // shows a second edit still finds row 1 by its number.
            Assert.Empty(ReqList.SelectedItems);
            Fields.TitleStr = "Again";
            MainModifier.EditDom(Requirement, Fields, Edit);
            Assert.Equal("Again", Row(1)[2]);
        }

        [Fact]
        public void DeleteRemovesTheSelectedRequirement()
        {
            ReqList.Items[1].Selected = true;
            MainModifier.DeleteReq(Requirement);

            Assert.Equal(new[] { "1", "3" }, Numbers());
            Assert.Equal(new[] { "1", "3" }, Requirement.ChildNodes.Cast<XmlElement>().Select(e => e.GetAttribute("num")));
        }

        [Fact]
        public void DeleteBeforeLoadOrWithNoRowSelectedDoesNothing()
        {
            // A list with nothing loaded and a null root must not throw.
            new ModifyMain(new ListView()).DeleteReq(null);

            // No row is selected, so all three requirements must remain.
            MainModifier.DeleteReq(Requirement);
            Assert.Equal(new[] { "1", "2", "3" }, Numbers());
        }

        [Fact]
        public void FailedLoadLeavesTheLoadedDocumentToAddTo()
        {
            string Bad = Path.GetTempFileName();
            // An unclosed root element makes the file unreadable as XML.
            File.WriteAllText(Bad, "<Requirements>");
            // Closes the message box that reports the error.
            EventHandler CloseMessage = (s, e) => { foreach (Form Open in Application.OpenForms.Cast<Form>().ToArray()) Open.Close(); };
            Application.Idle += CloseMessage;
            try
            {
                // The failed read is expected to yield a document with no root, while Requirement
                // still refers to the earlier tree.
                Assert.Null(MainModifier.ReadXmlData(Bad).DocumentElement);
            }
            finally
            {
                Application.Idle -= CloseMessage;
                File.Delete(Bad);
            }

            MainModifier.AddReq(Requirement, new EditFields("", "A", "Added", "", "", "", ""));
            Assert.Equal("Added", Row(3)[2]);
        }

        [Fact]
        public void WalkDOMtreePrintsNamesAttributesAndTexts()
        {
            StringWriter Output = new StringWriter();
            // The real console writer is kept so the finally block can restore it even if the walk
            // throws.
            TextWriter Console0 = Console.Out;
            Console.SetOut(Output);
            try
            {
                MainModifier.walkDOMtree(Requirement.FirstChild);
            }
            finally
            {
                Console.SetOut(Console0);
            }
            Assert.Contains("node: RequirementNumber", Output.ToString());
            Assert.Contains("attr: num=1", Output.ToString());
            Assert.Contains("node: Title", Output.ToString());
            Assert.Contains("text: Load a file", Output.ToString());
        }
    }
}
