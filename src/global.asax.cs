/*
 * Defines the web application class; its constructor creates a component container, and its
 * begin-request, authenticate and error handlers are empty, so they add no behavior.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;

namespace Ch12_AddWebControlToProject
{
	/// <summary>
	/// Summary description for Global.
	/// </summary>
	public partial class Global : System.Web.HttpApplication
	{
		/// <summary>
		/// Stays null until the constructor runs InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Global()
		{
			InitializeComponent();
		}
	
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	
		public void Application_BeginRequest(Object sender, EventArgs e)
		{
					
		}

		public void Application_AuthenticateRequest(Object sender, EventArgs e)
		{
					
		}

		public void Application_Error(Object sender, EventArgs e)
		{
					
		}
	}
}
