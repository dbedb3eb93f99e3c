using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Ch12_AddWebControlToProject
{
	/// <summary>
	///		Summary description for MyWebControl.
	/// </summary>
	public abstract class MyWebControl : System.Web.UI.UserControl
	{
	    /// <summary>
	    /// The accessors are virtual and the class is abstract, so the instance that actually runs
	    /// is a derived type.
	    /// </summary>
	    protected virtual TextBox TextBox1 { get; set; }
	
	    protected virtual Button Button1 { get; set; }

        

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

		private void Page_Load(object sender, EventArgs e)
		{
			// Put user code to initialize the page here
		}
		
		/// <summary>
		/// Passes straight through to Button1, so it needs the child button to exist. Before then,
		/// both get and set throw NullReferenceException.
		/// </summary>
		public string ButtonText
		{
			get
			{
				return Button1.Text;
			}
			set
			{
				Button1.Text = value;
			}
		}
	}
}
