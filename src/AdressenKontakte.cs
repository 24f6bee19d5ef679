/*
 * Looks up an ADRNR in table adr by exact KURZNAME match, passing the name through
 * Biblio.GetSQLString before it is joined into the SQL text.
 */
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

        public int iAdrNrMitKurznameLesen(string sKurzname)
        {
            return xSQL.GetIntFieldFromSqlSelect("SELECT ADRNR FROM adr ADR WHERE KURZNAME=" + Biblio.GetSQLString(sKurzname), "ADRNR");
        }


    }
}
