namespace FenteVo.Printer.AwSqlData
{
    public class AwAttributesData { }
}
