using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Ch12_AddWebControlToProject
{
	/// <summary>
	/// Summary description for WebForm1.
	/// </summary>
	public class WebForm1 : System.Web.UI.Page
	{


		#region Web Form Designer generated code
		
		private void InitializeComponent()
		{    
		}
	
		private void Page_Init(object sender, EventArgs e)
		{
			//CODEGEN: This call is required by the ASP.NET Web Form Designer.
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// This must be non-null by Page_Load, or the assignment below throws.
		/// </summary>
		protected virtual MyWebControl MyWebControl1 { get; set; }


        /// <summary>
        /// Sets the caption on every load, postbacks included, which overwrites any text given in
        /// markup.
        /// </summary>
        private void Page_Load(object sender, EventArgs e)
		{
			// Put user code to initialize the page here
			MyWebControl1.ButtonText = "Test";
			
		}
	}
}
