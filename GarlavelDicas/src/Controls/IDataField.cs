namespace Garlavel.Controls
{
    /// <summary>
    /// Campo de edição ligado a uma coluna de dados pelo nome em DataField.
    /// </summary>
    public interface IDataField
    {
        string DataField { get; set; }
    }
}
