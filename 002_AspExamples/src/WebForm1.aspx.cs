/*
 * Uploads a file into the ExUpLoads folder beside this page and lists that folder's file names. On
 * a postback, Page_Load runs before the button handlers. It first shows the computed save location
 * in Label1. Button1_Click then saves the upload and, on failure, replaces Label1 with the error
 * message. Button2_Click fills Label2, which Page_Load empties on each request.
 */
using System;
using System.Web.UI.HtmlControls;

namespace AspExamples
{
	public class WebForm1 : System.Web.UI.Page
	{
        protected System.Web.UI.HtmlControls.HtmlInputFile upFile;

        string StartPath;

        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.Button Button2;
        protected System.Web.UI.WebControls.Label Label2;

        private void Page_Load(object sender, EventArgs e)
        {

            Button1.BackColor = System.Drawing.Color.DarkOliveGreen;
            Button1.ForeColor = System.Drawing.Color.White;

            // Emptied every request, so the listing appears only on the postback where Button2 was
            // clicked.
            Label2.Text = "";

            upFile.Style.Add("width", "500"); //set HtmlInput File style attribute using Style.Add().

            if (IsPostBack)
            {
                string path = MapPath(".") + "/ExUpLoads/";
                string fn = upFile.PostedFile.FileName; ;
                // GetFileName drops the client's directory part, so "C:\docs\a.txt" becomes
                // "a.txt" and is saved as ".../ExUpLoads/a.txt".
                string SaveLocation = path + System.IO.Path.GetFileName(fn);
                Label1.Text = SaveLocation;
            }
            else
                Label1.Text = "Upload File";





        }

        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            // Handlers are attached before base.OnInit, in time for the Load and click events.
            base.OnInit(e);
        }

        private void InitializeComponent()
        {    
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            this.Load += new System.EventHandler(this.Page_Load);

        }

        private void Button1_Click(object sender, System.EventArgs e)
        {
            //Upload a file.
            string path = MapPath(".") + "/ExUpLoads/";// where you want to save

            string fn = upFile.PostedFile.FileName; ; //Original FileName
            string SaveLocation = path + System.IO.Path.GetFileName(fn);

            try
            {
                upFile.PostedFile.SaveAs(SaveLocation); //The permissions of your target directory come into play here.
            }
            catch (Exception ex)
            {
                // Overwrites the save location Page_Load just put here.
                Label1.Text = ex.Message;
            }
        }

        private void Button2_Click(object sender, System.EventArgs e)
        {

            string sb = "";
            string path = MapPath(".") + "/ExUpLoads/";
            string[] FilesInFolder = System.IO.Directory.GetFiles(path, "*.*");
            foreach (string s in FilesInFolder)
            {
                string fn = System.IO.Path.GetFileName(s);
                // Each name gets a line break and two encoded spaces, rendered as HTML by the
                // label.
                sb = sb + "<br/>&#32;&#32;" + fn;
            }
            Label2.Text = sb;
        }
	}
}
