/*
 * Holds one employee's data as plain read-write properties with no checks: a code, a name and a
 * password, the SenhaOk, Flag, Gerencia, Vendedor and Menos flags, and a TemaGarlavel number.
 */
namespace Garlavel
{
	/// <summary>
	/// Armazena informações do funcionário.
	/// </summary>
	public class FuncionarioInfo
	{

		int fcodigo;
		string fNome;
		string fSenha;
		/// <summary>
		/// Kept apart from Senha and never worked out from it here, so it stays false until a
		/// caller sets it.
		/// </summary>
		bool fSenhaOk;
		bool fFlag;
		bool fGerencia;
		bool fVendedor;
		bool fMenos;
        int fTemaGarlavel = 0;


		public int Codigo
		{
			get { return fcodigo; }
			set { fcodigo = value; }
		}
		public string Nome
		{
			get { return fNome; }
			set { fNome = value; }
		}
		public string Senha
		{
			get { return fSenha; }
			set { fSenha = value; }
		}
		public bool SenhaOk
		{
			get { return fSenhaOk; }
			set { fSenhaOk = value; }
		}

		public bool Flag
		{
			get { return fFlag; }
			set { fFlag = value; }
		}

		public bool Gerencia
		{
			get { return fGerencia; }
			set { fGerencia = value; }
		}

		public bool Vendedor
		{
			get { return fVendedor; }
			set { fVendedor = value; }
		}

		public bool Menos
		{
			get { return fMenos; }
			set { fMenos = value; }
		}

        public int TemaGarlavel
        {
            get { return fTemaGarlavel; }
            set { fTemaGarlavel = value; }
        }
	}
}
