using System;

namespace BrideNia
{
	/// <summary>
	/// A note of the notes panel. Importanza is 1 (high), 2 (medium) or 3 (low); Form1 orders the
	/// list by it and uses importanza - 1 as the image index.
	/// </summary>
	public class Nota
	{
		private string m_Name;
		private string m_Description;
		private int m_Importanza;

		public string Name{ get{ return m_Name; } }
		public string Description{ get{ return m_Description; } }
		public int Importanza{ get{ return m_Importanza; } }

		public Nota(string name, string description, int importanza)
		{
			m_Name = name;
			m_Description = description;
			m_Importanza = importanza;
		}
	}
}
