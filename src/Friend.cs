using System;
using ForensicCarver;
using System.Xml.Serialization;

public class Friend
{
	[XmlAttribute("uid")]
	public String Uid;
	
	[XmlAttribute("handle")]
	public String Nick;	
	
	[XmlAttribute("email")]
	public String Email;	
	
	[XmlAttribute("state")]
	public String State;
	
	/// <summary>
	/// Uses Email when Nick, read from the handle attribute, is null or empty.
	/// </summary>
	public String DisplayName
	{
		get { return string.IsNullOrEmpty(this.Nick) ? this.Email : this.Nick; }
	}	
}
