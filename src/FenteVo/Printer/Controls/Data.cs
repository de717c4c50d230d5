/*
 * A plain container of five public integer fields, each zero until assigned.
 */
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.Printer.AwSqlData;
using MessageBox = System.Windows.Forms.MessageBox;

namespace FenteVo.Printer.Controls
{
    public class Data  
    {
        public int r1;
        public int r2;
        public int r3;
        public int r4;

        public int numData;
    }
}
