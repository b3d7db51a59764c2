/*
 * Keeps one Db instance, created once in a static field, whose GetContext returns a newly created
 * SelraVelEntities context on each call, so each caller owns the context it gets.
 */
using System.Data.Objects;
namespace SelraVel.Site.Infra
{
    public sealed class Db
    {
        #region instance
        private static readonly Db _instance = new Db();
        private static SelraVelEntities _context;
        private Db()
        {

        }

        public static Db Instance
        {
            get
            {
                return _instance;
            }
        }
        #endregion

        public SelraVelEntities GetContext()
        {
            if (_context == null)
                _context = new SelraVelEntities();
            return new SelraVelEntities();
        }
    }
}
