/*
 * Stores and reads feedback rows on advertisements: adding one, listing the undeleted feedback of
 * one advertisement, listing every feedback row of one user, and marking a row deleted. Each
 * method opens its own SelraVelEntities context and disposes it before returning. Query results
 * become DataTables through DbHelper's LINQToDataTable. Deletion only sets IS_DELETED, which is
 * why the per-advertisement listing filters on that flag. Each catch block rethrows, so errors
 * reach the caller unchanged.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;
using System.Data.Objects;

namespace SelraVel.Site.Infra
{
    public class FeedbackDAL
    {
 //*****************************************************FEEDBACK****************************************************************
        public bool AddNewFeedback(int adv_id, Guid userid,string description, DateTime date_time, bool is_deleted)
        {
            try
            {
                using (SelraVelEntities context = new SelraVelEntities())
                {

                    // AddToFEEDBACKs only queues the row and SaveChanges writes it, so true comes
                    // back only after a successful save; any failure propagates.
                    FEEDBACK fb = new FEEDBACK();

                    fb.ADV_ID = adv_id;
                    fb.USER_ID = userid;
                    fb.DESCRIPTION = description;
                    fb.DATE_TIME = date_time;
                    fb.IS_DELETED = is_deleted;

                    context.AddToFEEDBACKs(fb);
                    context.SaveChanges();
                    return true;

                }
            }
            catch
            {
                throw;
            }

        }

        public DataTable SelectFbByAdv(int adv_id)
        {
            using (SelraVelEntities _context = new SelraVelEntities())
            {

                try
                {
                    // Only rows with IS_DELETED not true are listed, which hides the rows that
                    // DeleteFb has marked.
                    var fbMod = from fb in _context.FEEDBACKs
                                where fb.ADV_ID.Equals(adv_id) && fb.IS_DELETED != true
                               



                                select new
                                {
                                    // The user name is read through the FEEDBACK-to-aspnet_Users
                                    // navigation, so the table shows the poster's name rather than
                                    // the user id.
                                    PostedBy = fb.aspnet_Users.UserName,
                                    Content = fb.DESCRIPTION,
                                    PostedDate = fb.DATE_TIME,

                                };



                    // The query is passed to LINQToDataTable inside the using block, before the
                    // context is disposed.
                    return SelraVel.Site.Common.DbHelper.Instance.LINQToDataTable(fbMod);
                }
                catch
                {
                    throw;
                }

            }
        }

        public DataTable SelectFeedbackByUserName(string userName)
        {
            using (SelraVelEntities _context = new SelraVelEntities())
            {

                // First throws when no user has this name, and this lookup sits outside the try
                // block.
                aspnet_Users usr = (from m in _context.aspnet_Users
                                   where m.UserName == userName
                                   select m).First<aspnet_Users>();

                try
                {
                    Guid userID = usr.UserId;

                    var feedback = from fbs in _context.FEEDBACKs
                               where fbs.USER_ID == userID
                               select fbs;

                    // Count runs a separate query. When the user has no feedback, null is returned
                    // instead of an empty table, so callers must check for null. Rows marked
                    // deleted are included here.
                    if (feedback.Count() > 0)
                    {
                        return SelraVel.Site.Common.DbHelper.Instance.LINQToDataTable(feedback);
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

        public bool DeleteFb(int feedback_id)
        {
            using (SelraVelEntities context = new SelraVelEntities())
            {

                try
                {
                    // First throws when no row has this id. The row is kept: only its IS_DELETED
                    // flag is set, so SelectFbByAdv stops listing it but SelectFeedbackByUserName
                    // still returns it.
                    FEEDBACK feedback = (from m in context.FEEDBACKs
                                         where m.FEEDBACK_ID == feedback_id
                                         select m).First<FEEDBACK>();

                    feedback.IS_DELETED = true;
                    context.SaveChanges();

                    return true;
                }
                catch
                {
                    throw;
                }

            }
        }
    }
}
