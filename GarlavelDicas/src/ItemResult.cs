/*
 * Carries the outcome of an operation: a success flag, an error code, a message and a typed
 * payload in Dados. ToInfoResult copies the status out without the payload, and From copies status
 * in from another IResult.
 */
using System;

namespace Garlavel
{
	/// <summary>
	/// Defina vários métodos de resultados estruturados
	/// </summary>
	public class ItemResult<T> : System.IDisposable, IResult
	{
		#region Atributos...
		bool			fSucesso	= false;
		string			fCodigo	 	= null;
		string			fMensagem	= null;
		T				fDados		= default(T);
		#endregion Atributos...		

		
		/// <summary>
		/// Resultado Ok?
		/// </summary>
		public bool Sucesso
		{
			get { return fSucesso; }
			set { fSucesso = value; }
		}

		/// <summary>
		/// Código do erro informado
		/// </summary>
		public string Codigo
		{
			get { return fCodigo; }
			set { fCodigo = value; }
		}

		/// <summary>
		/// Mensagem a ser retornada
		/// </summary>
		public string Mensagem
		{
			get { return fMensagem; }
			set { fMensagem = value; }
		}

		/// <summary>
		/// Dados a serem retornados.
		/// </summary>
		public T Dados
		{
			get { return fDados; }
			set { fDados = value; }
		}


		public void Dispose()
		{
			// Only a payload that implements IDisposable is disposed. Dados is then reset to its
			// default, and every call forces a full garbage collection.
			if ( Dados != null && Dados is IDisposable ) {
				((IDisposable)Dados).Dispose();
			}
			Dados = default(T);
			System.GC.Collect();
		}

		public InfoResult ToInfoResult()
		{
			return new InfoResult()
			{
				Sucesso  = this.Sucesso,
				Codigo	 = this.Codigo,
				Mensagem = this.Mensagem
			};
		}

		public void From( IResult info)
		{
			// A null info throws NullReferenceException, and Dados keeps its current value.
			this.Codigo	 = info.Codigo;
			this.Mensagem = info.Mensagem;
			this.Sucesso  = info.Sucesso;
		}

		public override string ToString()
		{
			// Codigo "E1" with Mensagem "Falhou" gives "(E1) Falhou". A null or empty Codigo
			// returns Mensagem alone, which may itself be null.
			if (String.IsNullOrEmpty(Codigo))
			{
				return Mensagem;
			}
			else
			{
				return String.Format("({0}) {1}", Codigo, Mensagem);
			}
		}
	}
}
