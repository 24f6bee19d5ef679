namespace ZenbeVio
{
    using System.Windows.Forms;
    using ZenbeVio;
    using ZenbeVio.Resources;
    using ZenbeVio.xBib;

    class AdressenKontakte
    {
        public AdressenKontakte()
        {

        }

        /// <summary>
        /// Returns the address number for an exact short-name match, without wildcards.
        /// </summary>
        public int iAdrNrMitKurznameLesen(string sKurzname)
        {
            int result = -1;

            // The result comes from GetIntFieldFromSqlSelect; the -1 set above is always
            // overwritten.
            result = xSQL.GetIntFieldFromSqlSelect("SELECT ADRNR FROM adr ADR WHERE KURZNAME=" + Biblio.GetSQLString(sKurzname), "ADRNR");

            return result;
        }


    }
}
