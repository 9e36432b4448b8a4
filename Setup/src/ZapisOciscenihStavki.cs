/*
 * Holds one record of a cleaned item: when it was cleaned, its TipOcisceneStavke type, and a base
 * registry key or file path. The five-argument constructor also fills Subkey and Value. The
 * three-argument one leaves them null.
 */
using System;
using static Helper.Common;

namespace Setup
{
    public class ZapisOciscenihStavki
    {
        public DateTime Date;
        public TipOcisceneStavke Type;
        public string BaseKeyOrFile;
        public string Subkey;
        public string Value;

        public ZapisOciscenihStavki(DateTime date, TipOcisceneStavke type, string baseKeyOrFile, string subkey, string value)
        {
            Date = date;
            Type = type;
            BaseKeyOrFile = baseKeyOrFile;
            Subkey = subkey;
            Value = value;
        }

        public ZapisOciscenihStavki(DateTime date, TipOcisceneStavke type, string baseKeyOrFile)
        {
            Date = date;
            Type = type;
            BaseKeyOrFile = baseKeyOrFile;
        }
    }
}
