/*
 * Tests FeedbackDAL, RatingDAL and ImageGalleryDAL against the shared database inside the one site
 * application. Each test passes Site.Run a job that captures nothing. The job first calls
 * NewAdvertisement to store a fresh advertisement, then drives one DAL and returns an object[] of
 * what it saw. Outside the application, a single Assert.Equal compares that whole array, so one
 * wrong value fails the whole test.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace SelraVel.Site.Infra.Tests
{
    /// <summary>FeedbackDAL, RatingDAL and ImageGalleryDAL on an advertisement of a user, both stored through SelraVelEntities.</summary>
    public class FeedbackRatingImageTests
    {
        /// <summary>
        /// An advertisement, with lookup rows of its own, of the user whose id is a[0], or else of a
        /// new user stored with it; returns its id, the user id and the new user's name.
        /// </summary>
        internal static object[] NewAdvertisement(object[] a)
        {
            // Guid "N" format gives 32 hex digits with no hyphens, so every run's lookup
            // descriptions and user name are distinct in the shared database.
            string name = "poster" + Guid.NewGuid().ToString("N");
            using (SelraVelEntities context = new SelraVelEntities())
            {
                // The four lookup rows are new objects on the advertisement, so the one
                // SaveChanges below stores them together with it.
                ADVERTISEMENT advertisement = new ADVERTISEMENT
                {
                    PROPERTY_TYPE = new PROPERTY_TYPE { DESCRIPTION = name },
                    ROOM_TYPE = new ROOM_TYPE { DESCRIPTION = name },
                    ESTATE = new ESTATE { DESCRIPTION = name },
                    PURPOSE = new PURPOSE { DESCRIPTION = name },
                    POSTED_DATE = DateTime.Now
                };
                // With an id in a[0] the advertisement reuses that user; otherwise it gets a new
                // user, and First() throws if aspnet_Applications has no row.
                if (a.Length > 0)
                    advertisement.USER_ID = (Guid)a[0];
                else
                    advertisement.aspnet_Users = new aspnet_Users
                    {
                        ApplicationId = context.aspnet_Applications.First().ApplicationId,
                        UserId = Guid.NewGuid(),
                        UserName = name,
                        LoweredUserName = name,
                        LastActivityDate = DateTime.Now
                    };
                context.AddToADVERTISEMENTs(advertisement);
                // ADV_ID and USER_ID are read after the save, so they hold the values the save
                // left on the entity.
                context.SaveChanges();
                return new object[] { advertisement.ADV_ID, advertisement.USER_ID, name };
            }
        }

        [Fact]
        public void Feedback_ListedByAdvertisementWithPosterName_DeletedOnesOnlyByUserName()
        {
            // Site.Run gets no args here, so a is empty and NewAdvertisement stores a new user.
            object[] seen = Site.Run<object[]>(a =>
            {
                object[] ad = NewAdvertisement(a);
                int adv = (int)ad[0];
                Guid user = (Guid)ad[1];
                string name = (string)ad[2];
                var dal = new FeedbackDAL();
                // Before any feedback exists, the lookup by user name is expected to give null
                // rather than an empty table.
                bool noneYet = dal.SelectFeedbackByUserName(name) == null;
                // The last argument is true only for "already hidden"; that row and the deleted
                // one must both be missing from SelectFbByAdv, which leaves only "nice flat".
                dal.AddNewFeedback(adv, user, "nice flat", new DateTime(2012, 5, 1), false);
                dal.AddNewFeedback(adv, user, "already hidden", new DateTime(2012, 5, 2), true);
                dal.AddNewFeedback(adv, user, "to be hidden", new DateTime(2012, 5, 3), false);
                DataTable byUser = dal.SelectFeedbackByUserName(name);
                // AddNewFeedback's result isn't used, so the new id is found by description in the
                // per-user table.
                int toHide = (int)byUser.Rows.Cast<DataRow>().Single(r => (string)r["DESCRIPTION"] == "to be hidden")["FEEDBACK_ID"];
                bool deleted = dal.DeleteFb(toHide);
                DataTable byAdv = dal.SelectFbByAdv(adv);
                return new object[]
                {
                    noneYet, deleted, name,
                    string.Join(",", byAdv.Columns.Cast<DataColumn>().Select(c => c.ColumnName)),
                    string.Join(";", byAdv.Rows.Cast<DataRow>().Select(r => r["PostedBy"] + "|" + r["Content"] + "|" + ((DateTime)r["PostedDate"]).Day)),
                    dal.SelectFeedbackByUserName(name).Rows.Count
                };
            });
            // SelectFbByAdv must expose only PostedBy, Content and PostedDate, with PostedBy being
            // the poster's name. The per-user list must still count all 3 rows, including the
            // hidden and deleted ones.
            Assert.Equal(new object[] { true, true, seen[2], "PostedBy,Content,PostedDate", seen[2] + "|nice flat|1", 3 }, seen);
        }

        [Fact]
        public void Rating_StarsAreSummedAndSelectedByAdvertisementAndCount()
        {
            object[] seen = Site.Run<object[]>(a =>
            {
                object[] ad = NewAdvertisement(a);
                int adv = (int)ad[0];
                Guid user = (Guid)ad[1];
                var dal = new RatingDAL();
                bool noneYet = dal.SelectRatingByUserName((string)ad[2]) == null;
                int noStars = dal.GetTotalNoOfStar(adv);
                // Stars 4+5+3+5 give a total of 17 and 4 rows. Filtering on 5 gives 2 rows, and
                // filtering on 1 gives none.
                foreach (int stars in new[] { 4, 5, 3, 5 })
                    dal.addNewRating(adv, user, DateTime.Now, stars);
                return new object[]
                {
                    noneYet, noStars, dal.GetTotalNoOfStar(adv),
                    dal.SelectRateByAdv(adv).Rows.Count,
                    dal.SelectStarbyAdv(adv, 5).Rows.Cast<DataRow>().Count(r => (int)r["NO_OF_STAR"] == 5),
                    dal.SelectStarbyAdv(adv, 1).Rows.Count,
                    dal.SelectRatingByUserName((string)ad[2]).Rows.Count
                };
            });
            Assert.Equal(new object[] { true, 0, 17, 4, 2, 0, 4 }, seen);
        }

        [Fact]
        public void Images_DeleteHidesOne_UnknownIdIsFalse()
        {
            object[] seen = Site.Run<object[]>(a =>
            {
                int adv = (int)NewAdvertisement(a)[0];
                var dal = new ImageGalleryDAL();
                // & rather than && makes both AddImage calls run even if the first returns false.
                bool added = dal.AddImage(adv, "front.jpg") & dal.AddImage(adv, "kitchen.jpg");
                int front = (int)dal.RetrieveImageByAdv(adv).Rows.Cast<DataRow>().Single(r => (string)r["IMAGE_PATH"] == "front.jpg")["IMAGE_ID"];
                return new object[]
                {
                    added, dal.DeleteImage(front), dal.DeleteImage(-1),
                    string.Join(",", dal.RetrieveImageByAdv(adv).Rows.Cast<DataRow>().Select(r => r["IMAGE_PATH"]))
                };
            });
            Assert.Equal(new object[] { true, true, false, "kitchen.jpg" }, seen);
        }
    }
}
