/*
 * Stores and reads star ratings on advertisements: adding a rating, summing the stars of one
 * advertisement, and listing ratings by user, by advertisement, or by advertisement and star
 * count. Each method opens its own SelraVelEntities context and disposes it on return. Listings
 * become DataTables through DbHelper's LINQToDataTable, and each catch block rethrows.
 */
using System;
using System.Linq;
using SelraVel.Site.Infra.Advertisement;
using SelraVel.Site.Common;
using System.Data;

namespace SelraVel.Site.Infra
{
    public class RatingDAL
    {
        AdvertisementDAL _adsDal = new AdvertisementDAL();

        #region Rating
        /// <summary>
        /// There is no range check on no_of_star and no check for an earlier rating by the same
        /// user on the same advertisement, so each call adds a new row.
        /// </summary>
        public bool addNewRating(int adv_id, Guid userid,DateTime date_time, int no_of_star)
        {
            using (SelraVelEntities context = new SelraVelEntities())
            {
                try
                {
                    RATING rating = new RATING();
                    rating.ADV_ID = adv_id;
                    rating.USER_ID = userid;
                    rating.DATE_TIME = date_time;
                    rating.NO_OF_STAR = no_of_star;

                    context.AddToRATINGs(rating);
                    context.SaveChanges();
                    return true;
                }
                catch
                {
                    throw;
                }
            }
        }

        public int GetTotalNoOfStar(int adsID)
        {
            using (SelraVelEntities _context = new SelraVelEntities())
            {
                var result = from r in _context.RATINGs
                               where r.ADV_ID == adsID                              
                               select r;

                // The sum is computed in memory over every rating row of the advertisement. For
                // example, ratings of 4, 5 and 3 give 12, and an advertisement with no ratings
                // gives 0. The result is a total, not an average.
                int total = 0;
                foreach (RATING rtg in result)
                {
                    total = total + rtg.NO_OF_STAR;
                }

                

                return total;
            }
        }

        public DataTable SelectRatingByUserName(string userName)
        {
            using (SelraVelEntities _context = new SelraVelEntities())
            {

                // First throws for an unknown user name, and this lookup runs outside the try
                // block.
                aspnet_Users usr = (from m in _context.aspnet_Users
                                    where m.UserName == userName
                                    select m).First<aspnet_Users>();

                try
                {
                    Guid userID = usr.UserId;

                    var rate = from rts in _context.RATINGs
                                 where rts.USER_ID == userID
                                 select rts;

                    // Count runs its own query first. When there are no ratings, null is returned
                    // instead of a table, so callers must check for null.
                    if (rate.Count() > 0)
                    {
                        return DbHelper.Instance.LINQToDataTable(rate);
                    }
                    else
                    {
                        return null;
                    }

                }
                catch
                {
                    throw;
                }
                    
            }
        }

        public DataTable SelectRateByAdv(int adv_id)
        {
            using (SelraVelEntities _context = new SelraVelEntities())
            {
                try
                {
                    // Unlike SelectRatingByUserName, this method has no null case: the query
                    // result goes straight to LINQToDataTable.
                    var rate = from rts in _context.RATINGs
                               where rts.ADV_ID.Equals(adv_id)
                               select rts;

                    return DbHelper.Instance.LINQToDataTable(rate);
                }
                catch
                {
                    throw;
                }
                   
            }
            
        }

        public DataTable SelectStarbyAdv(int adv_id, int no_of_star)
        {
            using (SelraVelEntities _context = new SelraVelEntities())
            {
                try
                {
                    // The method matches one advertisement and an exact star count. For example,
                    // adv_id 7 with no_of_star 5 selects only the five-star ratings of
                    // advertisement 7.
                    var star = from rts in _context.RATINGs
                               where (rts.ADV_ID.Equals(adv_id) && rts.NO_OF_STAR.Equals(no_of_star))
                               select rts;

                    return DbHelper.Instance.LINQToDataTable(star);
                }
                catch
                {
                    throw;
                }

            }
            
        }
        #endregion Rating
    }
}
