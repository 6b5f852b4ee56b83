/*
 * Stores one record as six positional text column fields, each null until assigned.
 */
using System.Xml.Serialization;

namespace CalsaLia.Belbevan.Model
{
    public class ShItem
    {
        private string column1;
        private string column2;
        private string column3;
        private string column4;
        private string column5;
        private string column6;
    }
}
