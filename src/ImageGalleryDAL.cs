/*
 * Stores and reads gallery images for an advertisement, opening a fresh SelraVelEntities context
 * per call. Deletion is soft: DeleteImage sets IS_DELETED, and RetrieveImageByAdv filters on that
 * flag, so flagged rows vanish from reads but stay in the table.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SelraVel.Site.Common;

namespace SelraVel.Site.Infra
{
    public class ImageGalleryDAL
    {
        //To add a image to the image gallery
        public bool AddImage(int adv_id, string imageurl)
        {
            bool status = false;
            using (var db = new SelraVelEntities())
            {
                IMAGE_GALLERY img = new IMAGE_GALLERY();
                img.ADV_ID = adv_id;
                img.IMAGE_PATH = imageurl;
                // New rows start visible, since RetrieveImageByAdv returns only rows whose flag is
                // false.
                img.IS_DELETED = false;

                db.AddToIMAGE_GALLERY(img);
                db.SaveChanges();
                status = true;
            }

            return status;
        }
        //To retrieve all image based on ADV_ID
        public DataTable RetrieveImageByAdv(int adv_id)
        {
            using (var db = new SelraVelEntities())
            {

                var query = from images in db.IMAGE_GALLERY
                            where images.ADV_ID.Equals(adv_id) && images.IS_DELETED == false
                            select images;
                // The query is deferred, so it is handed on inside the using block while the
                // context is still open.
                return DbHelper.Instance.LINQToDataTable(query);
            }
        }

        //To delete the image
        public bool DeleteImage(int image_id)
        {
            bool status = false;
            using (var db = new SelraVelEntities())
            {
                var deleteImage = db.IMAGE_GALLERY.FirstOrDefault(m => m.IMAGE_ID == image_id);
                // An unknown id leaves status false; an image already flagged is flagged again and
                // still reports true.
                if (deleteImage != null)
                {
                    deleteImage.IS_DELETED = true;
                    db.SaveChanges();
                    status = true;
                }
            }
            return status;
        }

    }
}
