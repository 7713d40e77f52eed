/*
 * Fills the about dialog: the designer builds the controls, then each label takes a value from the
 * running assembly's metadata.
 */
using System;
using System.Reflection;

namespace BrideNia
{
	/// <summary>
	/// About box: name, version, copyright, company and description come from the assembly's
	/// attributes, which the build sets.
	/// </summary>
	partial class AboutBox1 : BaseForm
	{
		public AboutBox1()
		{
			// Must run first, because the label and text box fields stay null until it does.
			InitializeComponent();
			Assembly assembly = Assembly.GetExecutingAssembly();
			// Every attribute read here must be on the assembly, since each result is used without
			// a null check.
			string title = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute))).Title;
			this.Text = String.Format("About {0}", title);
			this.labelProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
			this.labelVersion.Text = String.Format("Version {0}", assembly.GetName().Version);
			this.labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
			this.labelCompanyName.Text = ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCompanyAttribute))).Company;
			this.textBoxDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
		}
	}
}
