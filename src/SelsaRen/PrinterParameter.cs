namespace SelsaRen
{
    public class PrinterParameter { }
}
