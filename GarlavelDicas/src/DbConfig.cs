/*
 * Exposes named settings of any object through typed properties, reading and writing each by
 * reflection with the property name as a string. Getters go through three private readers that
 * catch every exception and return fallback values, and text reads also show the error in a
 * message box. Setters share one writer. Pode, PodeQual and UsaUN live only in this wrapper.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Reflection;

namespace Garlavel
{
	public class DbConfig
	{
		/// <summary>
		/// Inspected only at run time, so a name with no matching property fails only when it is
		/// accessed.
		/// </summary>
		object ConfigObject = null;

		public DbConfig(object config)
		{
			ConfigObject = config;
		}

		#region Propriedades

		public string DbArquivo
		{
			get 
			{ 
				return GetValueString("DbArquivo");
			}
			set 
			{ 
				SetValue("DbArquivo",value);
			}
		}

		public int DbTipo
		{
			get 
			{ 
				return GetValueInt("DbTipo");
			}
			set 
			{ 
				SetValue("DbTipo",value);
			}
		}

		public int IdUnidade
		{
			// The key is spelled "IDUnidade", so the wrapped object needs a property with exactly
			// that name.
			get { return  GetValueInt("IDUnidade"); }
			set { SetValue("IDUnidade", value); }
		}

		public int IdUsuario
		{
			get { return GetValueInt("IDUsuario"); }
			set { SetValue("IDUsuario", value); }
		}

		public int TemaAtual
		{
			get { return GetValueInt("TemaAtual"); }
			set { SetValue("TemaAtual", value); }
		}
		
		public string DbServidor
		{
			get 
			{ 
				return GetValueString("DbServidor");
			}
			set 
			{ 
				SetValue("DbServidor", value);
			}
		}

		public string DbDatabase
		{
			get 
			{ 
				return GetValueString("DbDatabase");
			}
			set 
			{ 
				SetValue("DbDatabase",value);
			}
		}

		public string DbUsuario
		{
			get 
			{ 
				return GetValueString("DbUsuario");
			}
			set 
			{ 
				SetValue("DbUsuario",value);
			}
		}
		
		public string DbSenha
		{
			get 
			{ 
				return GetValueString("DbSenha");
			}
			set 
			{ 
				SetValue("DbSenha",value);
			}
		}

		public string Caption
		{
			get 
			{ 
				return GetValueString("Caption");
			}
			set 
			{ 
				SetValue("Caption",value);
			}
		}

		public bool Alterado
		{
			get 
			{ 
				return GetValueBoolean("Alterado");
			}
			set 
			{ 
				SetValue("Alterado",value);
			}
		}

		public bool MaxButton
		{
			get 
			{ 
				return GetValueBoolean("MaxButton");
			}
			set 
			{ 
				SetValue("MaxButton",value);
			}
		}
		public bool MinButton
		{
			get 
			{ 
				return GetValueBoolean("MinButton");
			}
			set 
			{ 
				SetValue("MinButton",value);
			}
		}


		public bool FixedSizeForm
		{
			get
			{
				return GetValueBoolean("FixedSizeForm");
			}
			set
			{
				SetValue("FixedSizeForm", value);
			}
		}

		private bool _Pode = false;
		public bool Pode
		{
			get
			{
				return _Pode;
			}
			set
			{
				_Pode = value;
			}
		}

		private bool _PodeQual = false;
		public bool PodeQual
		{
			get
			{
				return _PodeQual;
			}
			set
			{
				_PodeQual = value;
			}
		}

		private bool _UsaUN = false;
		public bool UsaUN
		{
			get { return _UsaUN; }
			set { _UsaUN = value; }
		}

		public string Parametros
		{
			get
			{
				return GetValueString("Parametros");
			}
			set
			{
				SetValue("Parametros", value);
			}
		}
		#endregion

		#region Funções privadas

		string GetValueString(string name)
		{
			string retorno = null;
			
			try
			{
				// A null value makes ToString throw, so it ends in the catch like a missing
				// property: empty string plus message box.
				retorno = ConfigObject.GetType().InvokeMember(name,BindingFlags.GetProperty,null,ConfigObject, null ).ToString();
			}
			catch (System.Exception e)
			{
				retorno = string.Empty;
				MessageBox.Show(name + " -> " + e.ToString());
			}
			return retorno;
		}

		bool GetValueBoolean(string name)
		{
			bool retorno = false;
			
			try
			{
				// Convert.ToBoolean takes a bool, a number (nonzero is true) or the text
				// true/false; anything else gives false.
				retorno = Convert.ToBoolean(ConfigObject.GetType().InvokeMember(name,BindingFlags.GetProperty,null,ConfigObject, null ));
			}
			catch (System.Exception)
			{
				retorno = false;
			}
			return retorno;
		}

		int GetValueInt(string name)
		{
			int retorno = -1;
            
			try
			{
                System.Reflection.PropertyInfo pi = ConfigObject.GetType().GetProperty(name);
                // A missing property gives -1; a conversion failure or a null wrapped object gives
                // 0, and a null value also converts to 0.
                if (pi != null)
                    retorno = Convert.ToInt32(pi.GetValue(ConfigObject, null));
				else
					retorno = -1;
			}
			catch (System.Exception)
			{
				retorno = 0;
			}
			return retorno;
		}

		void SetValue(string name, object value)
		{
			// Errors are not caught here: a missing or read-only property throws to the caller.
			if (null != ConfigObject)
				ConfigObject.GetType().InvokeMember(name, BindingFlags.SetProperty, null, ConfigObject, new object[]{value});
		}
		#endregion
	}

}
