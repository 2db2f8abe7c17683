/*
 * Event data holding one icon number, set once in the constructor and read through IconeID, with
 * no way to change it afterwards.
 */
using System;

namespace Garlavel
{
	/// <summary>
	/// Informações do evento
	/// </summary>
	public class MenuInfoEventArgs : System.EventArgs
	{
		#region Atributos
		private int fIconeID;
		#endregion

		/// <summary>
		/// Inicia o objeto
		/// </summary>
		public MenuInfoEventArgs( int iconeID )
		{
			fIconeID = iconeID;
		}

		/// <summary>
		/// Código do objeto imagem...
		/// </summary>
		public int IconeID
		{
			get { return fIconeID; }
		}
	}
}
