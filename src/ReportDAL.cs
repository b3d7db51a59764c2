/*
 * Holds GenReport, whose empty body does nothing when called.
 */
namespace SelraVel.Site.Infra
{
    public class ReportDAL
    {
        public void GenReport()
        { 
        
        }
    }
}
