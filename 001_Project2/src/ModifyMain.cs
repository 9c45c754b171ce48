/*
 * Turns a requirements XML document into list view rows and applies edits, additions and deletions
 * to it in memory, redrawing the list after each change. Each child of the document element is one
 * requirement: its last attribute value is the number in column 0, and its child elements' texts
 * fill the following columns by position. ReadXmlData must succeed first, since AddReq creates
 * elements with the document it stores. EditDom and DeleteReq find requirements by attribute
 * value, matching the edit window's number or the selected row. walkDOMtree separately prints a
 * node tree to the console.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace Project2
{
	/// <summary>
	/// Summary description for ModifyMain.
	/// </summary>
    public class ModifyMain
    {
        //Declarations
        private ListViewItem[] RowEntries;

        /// <summary>
        /// Last document that loaded. AddReq creates its new elements in it, which matches the
        /// owner of the element Form1 passes in.
        /// </summary>
        private XmlDocument XmlLoadedDoc;
        private string RequirementNumberString;
        /// <summary>
        /// Children of the document element as of the last ModifyList or DeleteReq call. DeleteReq
        /// reads its Count before refreshing it.
        /// </summary>
        private XmlNodeList Requirements;



        private ListView ReqList;

        /// <summary>
        /// Next number AddReq assigns. It starts at 5 and only grows, and it is not reset when
        /// another file loads, so numbers continue from earlier adds.
        /// </summary>
        private int RequirementNum = 5;

        public ModifyMain(ListView ArgListView)
        {
            ReqList = ArgListView;
        }

        public void ModifyList(XmlNode Requirement)
        {
            // Clearing first makes the rows mirror the node's current children, so a redraw never
            // duplicates them.
            ReqList.Items.Clear();
            Requirements = Requirement.ChildNodes;
            XmlNodeList RequirementList;
            int RowCounter;
            for (int Counter = 0; Counter < Requirements.Count; Counter++)
            {
                XmlAttributeCollection RequirementNumberCollection = Requirements[Counter].Attributes;

                //My xml structure doesnt let me easily format the info properly but this is able to deal with that fact.
                // but it does the job
                foreach (XmlAttribute i in RequirementNumberCollection)
                    RequirementNumberString = i.Value.ToString();

                RequirementList = Requirements[Counter].ChildNodes;
                RowEntries = new ListViewItem[Requirements.Count];
                RowEntries[Counter] = new ListViewItem(RequirementNumberString);
                ReqList.Items.AddRange(new ListViewItem[] { RowEntries[Counter] });

                // Each child element adds one column in document order. The edit window expects
                // six, the count AddReq writes.
                for (RowCounter = 0; RowCounter < RequirementList.Count; RowCounter++)
                {
                    RowEntries[Counter].SubItems.Add(RequirementList[RowCounter].InnerText);
                }
            }
        }

        static void display(string msg, object val) { Console.Write("\n  {0}: {1}", msg, val.ToString()); }

        static void appendDisplay(string msg, object val) { Console.Write("{0}{1}", msg, val.ToString()); }

        /// <summary>
        /// Prints element names with their attributes, and text node values, depth first to the
        /// console. display starts each entry on a new indented line and appendDisplay continues
        /// it, giving lines such as attr: num=5.
        /// </summary>
        public void walkDOMtree(XmlNode node)
        {
            if (node.Name != "#text")
            {
                display("\n  node", node.Name);
                XmlAttributeCollection attributes = node.Attributes;
                foreach (XmlAttribute attr in attributes)
                {
                    display("attr", attr.Name);
                    appendDisplay("=", attr.Value);
                }
            }
            else
                display("text", node.Value);

            XmlNodeList children = node.ChildNodes;
            foreach (XmlNode child in children)
                walkDOMtree(child);
        }

        public XmlDocument ReadXmlData(string XmlDocPath)
        {
            XmlDocument LoadedDoc = new XmlDocument();
            // With no resolver, Load does not fetch external resources, such as DTDs, that the
            // file refers to.
            LoadedDoc.XmlResolver = null;
            try
            {
                LoadedDoc.Load(XmlDocPath);
                // Only a file that loads replaces the document that AddReq creates elements in.
                XmlLoadedDoc = LoadedDoc;
            }
            catch (Exception s)
            {
                // On failure the message is shown and the empty document is still returned, so its
                // DocumentElement is null.
                MessageBox.Show(s.Message);
            }
            return LoadedDoc;
        }

        /// <summary>
        /// Finds every requirement whose attribute value equals the number in ArgEditFields and
        /// overwrites children 0, 1, 3, 4 and 5 by position. Child 2, the creation date, is never
        /// changed.
        /// </summary>
        public void EditDom(XmlNode Requirement, EditFields ArgEditFields, EditForm ArgEditForm)
        {

            // Update only repaints the edit window; the new values come from ArgEditFields.
            ArgEditForm.Update();
            XmlAttributeCollection RequirementNumberCollection;
            XmlNodeList RequirementList;
            XmlNodeList OverAllList = Requirement.ChildNodes;
            int Loop = OverAllList.Count;

            for (int Counter = 0; Counter < Loop; Counter++)
            {
                RequirementNumberCollection = OverAllList[Counter].Attributes;
                // Unlike ModifyList, any matching attribute selects the element, and every
                // matching element is changed, not only the first.
                foreach (XmlAttribute i in RequirementNumberCollection)
                    if (ArgEditFields.RequirementsNumberStr == i.Value.ToString())
                    {
                        RequirementList = OverAllList[Counter].ChildNodes;
                        RequirementList[0].InnerText = ArgEditFields.TypeStr;
                        RequirementList[1].InnerText = ArgEditFields.TitleStr;
                        RequirementList[3].InnerText = ArgEditFields.ModifiedDate;
                        RequirementList[4].InnerText = ArgEditFields.ResponsibleIndividual;
                        RequirementList[5].InnerText = ArgEditFields.Requirement;
                    }
            }
            // Rebuilds the rows so the list shows the changed texts.
            ModifyList(Requirement);
        }

        public void DeleteReq(XmlNode Requirement)
        {
            // Requirement is null until a file is loaded. This does nothing then, or when no row is
            // selected.
            if (Requirement != null && Requirements.Count > 0 && ReqList.SelectedItems.Count > 0)
            {
                if (Requirement.ChildNodes.Count > 0)
                {
                    Requirements = Requirement.ChildNodes;

                    for (int Counter = 0; Counter < Requirements.Count; Counter++)
                    {
                        XmlAttributeCollection RequirementNumberCollection = Requirements[Counter].Attributes;
                        foreach (XmlAttribute i in RequirementNumberCollection)
                            RequirementNumberString = i.Value.ToString();
                        // Compares the element's last attribute value with column 0 of the first
                        // selected row.
                        if (RequirementNumberString == ReqList.SelectedItems[0].SubItems[0].Text)
                        {
                            Requirement.RemoveChild(Requirement.ChildNodes[Counter]);
                            // The break stops after one removal, so where numbers repeat only the
                            // first match is deleted, and the loop never reads past the shortened
                            // child list.
                            break;
                        }
                    }
                }
                ModifyList(Requirement);
            }
        }

        public void AddReq(XmlNode Requirement, EditFields Fields)
        {
            XmlNodeList AddedRequirement = Requirement.ChildNodes;
            XmlElement NewElement;


            NewElement = XmlLoadedDoc.CreateElement("RequirementNumber");
            XmlAttribute MyAttribute = NewElement.SetAttributeNode("num", null);
            // The new number is one past the highest number in the document, and 5 at the least.
            foreach (XmlNode Child in AddedRequirement)
                foreach (XmlAttribute i in Child.Attributes)
                {
                    int Number;
                    // Values that are not numbers are skipped. For example, numbers 1, 3 and 7
                    // give 8, while numbers 2 and 4 leave 5; a second add after 8 then gives 9.
                    if (int.TryParse(i.Value, out Number) && Number >= RequirementNum)
                        RequirementNum = Number + 1;
                }
            MyAttribute.Value = RequirementNum.ToString();

            Requirement.AppendChild(NewElement);

            AddedRequirement = Requirement.ChildNodes;

            // AppendChild put the new element last, so this index reaches it.
            int AddedNumber = AddedRequirement.Count - 1;


            // The six children are written in the order that ModifyList shows and that EditDom
            // overwrites by position: type, title, creation date, modified date, responsible
            // individual, text.
            NewElement = XmlLoadedDoc.CreateElement("Type");
            NewElement.InnerText = Fields.TypeStr;
            AddedRequirement[AddedNumber].AppendChild(NewElement);

            NewElement = XmlLoadedDoc.CreateElement("Title");
            NewElement.InnerText = Fields.TitleStr;
            AddedRequirement[AddedNumber].AppendChild(NewElement);

            NewElement = XmlLoadedDoc.CreateElement("CreationDate");
            NewElement.InnerText = Fields.CreationDate;
            AddedRequirement[AddedNumber].AppendChild(NewElement);

            NewElement = XmlLoadedDoc.CreateElement("ModifiedDate");
            NewElement.InnerText = Fields.ModifiedDate;
            AddedRequirement[AddedNumber].AppendChild(NewElement);

            NewElement = XmlLoadedDoc.CreateElement("ResponsibleIndividual");
            NewElement.InnerText = Fields.ResponsibleIndividual;
            AddedRequirement[AddedNumber].AppendChild(NewElement);

            NewElement = XmlLoadedDoc.CreateElement("RequirementText");
            NewElement.InnerText = Fields.Requirement;
            AddedRequirement[AddedNumber].AppendChild(NewElement);

            ModifyList(Requirement);
        }

        public void NewDB()
        {
        }
    }
}
