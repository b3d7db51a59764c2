/*
 * Keeps four lookup tables (property types, room types, purposes and estates) behind add,
 * fetch-by-id, list, soft-delete, restore and update operations, and also fetches single
 * membership and user rows by Guid. Every method opens a fresh SelraVelEntities context, does one
 * query or one change plus SaveChanges, and disposes the context on exit, so no state is shared
 * between calls and no call order is required. Deletion only flips IS_DELETED: the GetAll lists
 * return every row, while the GetAllActive lists skip flagged rows. List results are turned into a
 * DataTable by DbHelper.Instance.LINQToDataTable while the context is still open.
 */
using System;
using System.Linq;
using SelraVel.Site.Common;
using System.Data;

namespace SelraVel.Site.Infra
{
    /// <summary>
    /// Each method opens its own SelraVelEntities context and disposes it before returning, so
    /// entities handed back by the Get...ById methods are detached; lazy loading of related records
    /// on them after return cannot use the disposed context.
    /// </summary>
    public class MaintenanceDAL
    {
        #region Property Type

        /// <summary>
        /// Inserts a property type that starts out active; returns true on success, and any
        /// database error reaches the caller unchanged because the catch block only rethrows.
        /// </summary>
        public bool AddNewPropertyType(string description)
        {
            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    PROPERTY_TYPE pro = new PROPERTY_TYPE();
                    pro.DESCRIPTION = description;
                    // Starting at false is what makes the new row show up in
                    // GetAllActivePropertyType at once.
                    pro.IS_DELETED = false;

                    // The new row is only queued in the context; nothing is written until
                    // SaveChanges on the next line.
                    entities.AddToPROPERTY_TYPE(pro);
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns a detached entity; First throws InvalidOperationException when no row has this
        /// id, so a caller gets an exception rather than null.
        /// </summary>
        public PROPERTY_TYPE GetPropertyTypeById(int propertyId)
        {
            using (SelraVelEntities entities = new SelraVelEntities())
            {
                return entities.PROPERTY_TYPE.First(m => m.PROP_TYPE_ID == propertyId);
            }
        }

        /// <summary>
        /// Includes soft-deleted rows, which suits admin screens where a deleted type may be
        /// restored with UnDeletePropertyType.
        /// </summary>
        public DataTable GetAllPropertyType()
        {
            using (SelraVelEntities context = new SelraVelEntities())
            {
                var query = from type in context.PROPERTY_TYPE
                            select type;

                // The deferred query is passed to the helper inside the using block, so it still
                // has an open context when it is enumerated.
                return DbHelper.Instance.LINQToDataTable<PROPERTY_TYPE>(query);
            }
        }


        /// <summary>
        /// Only rows whose IS_DELETED is false, which are the ones new records should be able to
        /// pick.
        /// </summary>
        public DataTable GetAllActivePropertyType()
        {
            using (SelraVelEntities context = new SelraVelEntities())
            {
                var query = from type in context.PROPERTY_TYPE
                            where type.IS_DELETED == false
                            select type;

                return DbHelper.Instance.LINQToDataTable<PROPERTY_TYPE>(query);
            }
        }


        /// <summary>
        /// Soft delete: the row stays in the table with IS_DELETED set to true, so existing
        /// references to it stay valid. An unknown id makes First throw instead of returning false.
        /// </summary>
        public bool DeletePropertyType(int id)
        {

            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    var pro = entities.PROPERTY_TYPE.First(m => m.PROP_TYPE_ID == id);
                    pro.IS_DELETED = true;
                    // SaveChanges writes only the changed flag of the tracked entity loaded above.
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Reverses DeletePropertyType by clearing the flag; calling it on a row that is already
        /// active just saves false again.
        /// </summary>
        public bool UnDeletePropertyType(int id)
        {

            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    var pro = entities.PROPERTY_TYPE.First(m => m.PROP_TYPE_ID == id);
                    pro.IS_DELETED = false;
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces the description of an existing property type; the id must exist or First
        /// throws.
        /// </summary>
        public bool UpdatePropertyType(int id, string desc)
        {

            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    var pro = entities.PROPERTY_TYPE.First(m => m.PROP_TYPE_ID == id);
                    pro.DESCRIPTION = desc;
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Room type
        /// <summary>
        /// Inserts an active room type with only a description; PROP_TYPE_ID is not set here, so a
        /// property type link is given later through UpdateRoomType.
        /// </summary>
        public bool AddNewRoomType(string description)
        {
            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    ROOM_TYPE roomtype = new ROOM_TYPE();
                    roomtype.DESCRIPTION = description;
                    roomtype.IS_DELETED = false;

                    entities.AddToROOM_TYPE(roomtype);
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Like the other Get...ById methods, the returned ROOM_TYPE is detached from the disposed
        /// context.
        /// </summary>
        public ROOM_TYPE GetRoomTypeById(int roomTypeID)
        {
            using (SelraVelEntities entities = new SelraVelEntities())
            {
                return entities.ROOM_TYPE.First(m => m.ROOM_TYPE_ID == roomTypeID);
            }
        }

        /// <summary>
        /// Every room type, deleted or not, across all property types.
        /// </summary>
        public DataTable GetAllRoomType()
        {
            using (SelraVelEntities context = new SelraVelEntities())
            {
                var query = from type in context.ROOM_TYPE
                            select type;
                
                return DbHelper.Instance.LINQToDataTable<ROOM_TYPE>(query);
            }
        }

        /// <summary>
        /// Active room types across all property types; use GetAllActiveRoomTypeByProp to narrow to
        /// one.
        /// </summary>
        public DataTable GetAllActiveRoomType()
        {
            using (SelraVelEntities context = new SelraVelEntities())
            {
                var query = from type in context.ROOM_TYPE
                            where type.IS_DELETED == false
                            select type;

                return DbHelper.Instance.LINQToDataTable<ROOM_TYPE>(query);
            }
        }

        /// <summary>
        /// Active room types that belong to one property type, for example prop_type_id 3 returns
        /// only rows with PROP_TYPE_ID 3 and IS_DELETED false.
        /// </summary>
        public DataTable GetAllActiveRoomTypeByProp(int prop_type_id)
        {
            using (SelraVelEntities context = new SelraVelEntities())
            {
                // Both conditions must hold; a deleted room type stays hidden even when its
                // property type matches.
                var query = from type in context.ROOM_TYPE
                            where type.IS_DELETED == false && type.PROP_TYPE_ID == prop_type_id
                            select type;

                return DbHelper.Instance.LINQToDataTable<ROOM_TYPE>(query);
            }
        }

        /// <summary>
        /// Soft delete of a room type; it vanishes from both active room type lists but stays in
        /// GetAllRoomType.
        /// </summary>
        public bool DeleteRoomType(int id)
        {

            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    var roomtype = entities.ROOM_TYPE.First(m => m.ROOM_TYPE_ID == id);
                    roomtype.IS_DELETED = true;
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Restores a soft-deleted room type so it shows in the active lists again.
        /// </summary>
        public bool UnDeleteRoomType(int id)
        {

            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    var roomtype = entities.ROOM_TYPE.First(m => m.ROOM_TYPE_ID == id);
                    roomtype.IS_DELETED = false;
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Updates both the description and the property type the room type belongs to, which moves
        /// it between the lists returned by GetAllActiveRoomTypeByProp.
        /// </summary>
        public bool UpdateRoomType( int room_ty_id, int prop_ty_id, string desc)
        {

            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    var roomtype = entities.ROOM_TYPE.First(m => m.ROOM_TYPE_ID == room_ty_id);
                    // Reassigning the property type here is the only place in this class where a
                    // room type gets or changes its property type link.
                    roomtype.PROP_TYPE_ID = prop_ty_id;
                    roomtype.DESCRIPTION = desc;
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Purpose

        /// <summary>
        /// Inserts an active purpose record; the entity set accessor is plural here, unlike
        /// PROPERTY_TYPE and ROOM_TYPE.
        /// </summary>
        public bool AddNewPurpose(string description)
        {
            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    PURPOSE purpose = new PURPOSE();
                    purpose.DESCRIPTION = description;
                    purpose.IS_DELETED = false;

                    entities.AddToPURPOSEs(purpose);
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }
          
        /// <summary>
        /// Throws when the id is absent; the returned PURPOSE is detached.
        /// </summary>
        public PURPOSE GetPurposeById(int purposeId)
        {
            using (SelraVelEntities entities = new SelraVelEntities())
            {
                return entities.PURPOSEs.First(m => m.PURPOSE_ID == purposeId);
            }
        }

        /// <summary>
        /// All purposes including soft-deleted ones.
        /// </summary>
        public DataTable GetAllPurpose()
        {
            using (SelraVelEntities context = new SelraVelEntities())
            {
                var query = from type in context.PURPOSEs
                            select type;

                return DbHelper.Instance.LINQToDataTable<PURPOSE>(query);
            }
        }


        /// <summary>
        /// Purposes with IS_DELETED false only.
        /// </summary>
        public DataTable GetAllActivePurpose()
        {
            using (SelraVelEntities context = new SelraVelEntities())
            {
                var query = from type in context.PURPOSEs
                            where type.IS_DELETED == false
                            select type;

                return DbHelper.Instance.LINQToDataTable<PURPOSE>(query);
            }
        }


        /// <summary>
        /// Marks a purpose deleted without removing it, keeping rows that point to it intact.
        /// </summary>
        public bool DeletePurpose(int id)
        {

            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    var purpose = entities.PURPOSEs.First(m => m.PURPOSE_ID == id);
                    purpose.IS_DELETED = true;
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Clears the deleted flag on a purpose so it is active again.
        /// </summary>
        public bool UnDeletePurpose(int id)
        {

            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    var purpose = entities.PURPOSEs.First(m => m.PURPOSE_ID == id);
                    purpose.IS_DELETED = false;
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the purpose by id and saves the new description; a missing id throws before
        /// anything is written.
        /// </summary>
        public bool UpdatePurpose(int purpose_id, string desc)
        {

            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    var purpose = entities.PURPOSEs.First(m => m.PURPOSE_ID == purpose_id);
                    purpose.PURPOSE_ID = purpose_id;
                    purpose.DESCRIPTION =desc;
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Estate

        /// <summary>
        /// Inserts an active estate with the given description.
        /// </summary>
        public bool AddNewEstate(string description)
        {
            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    ESTATE estate = new ESTATE();
                    estate.DESCRIPTION = description;
                    estate.IS_DELETED = false;

                    entities.AddToESTATEs(estate);
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Returns a detached estate; an unknown id throws InvalidOperationException from First.
        /// </summary>
        public ESTATE GetEstateById(int estateId)
        {
            using (SelraVelEntities entities = new SelraVelEntities())
            {
                return entities.ESTATEs.First(m => m.ESTATE_ID == estateId);
            }
        }


        /// <summary>
        /// Looks up the membership row for a user Guid; throws when that user has none.
        /// </summary>
        public aspnet_Membership GetMembershipByUserId(Guid usrId)
        {
            using (SelraVelEntities entities = new SelraVelEntities())
            {
                // UserId is the match key, so this fetches the row tied to one account.
                return entities.aspnet_Membership.First(m => m.UserId == usrId);
            }
        }

        /// <summary>
        /// Looks up the user account row by Guid; like the membership lookup it throws rather than
        /// returning null when nothing matches.
        /// </summary>
        public aspnet_Users GetUserAccountByUserId(Guid userId)
        {
            using (SelraVelEntities entities = new SelraVelEntities())
            {
                return entities.aspnet_Users.First(m => m.UserId == userId);
            }
        }

        /// <summary>
        /// All estates, including ones flagged as deleted.
        /// </summary>
        public DataTable GetAllEstate()
        {
            using (SelraVelEntities context = new SelraVelEntities())
            {
                var query = from type in context.ESTATEs
                            select type;

                return DbHelper.Instance.LINQToDataTable<ESTATE>(query);
            }
        }


        /// <summary>
        /// Estates with IS_DELETED false only.
        /// </summary>
        public DataTable GetAllActiveEstate()
        {
            using (SelraVelEntities context = new SelraVelEntities())
            {
                var query = from type in context.ESTATEs
                            where type.IS_DELETED == false
                            select type;

                return DbHelper.Instance.LINQToDataTable<ESTATE>(query);
            }
        }


        /// <summary>
        /// Soft delete of an estate by setting its flag.
        /// </summary>
        public bool DeleteEstate(int id)
        {

            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    var estate = entities.ESTATEs.First(m => m.ESTATE_ID == id);
                    estate.IS_DELETED = true;
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Restores a soft-deleted estate.
        /// </summary>
        public bool UnDeleteEstate(int id)
        {

            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    var estate = entities.ESTATEs.First(m => m.ESTATE_ID == id);
                    estate.IS_DELETED = false;
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Changes an estate's description after loading it by id; the id must already exist.
        /// </summary>
        public bool UpdateEstate(int estate_id, string desc)
        {

            try
            {
                using (SelraVelEntities entities = new SelraVelEntities())
                {
                    var estate = entities.ESTATEs.First(m => m.ESTATE_ID == estate_id);
                    estate.ESTATE_ID = estate_id;
                    estate.DESCRIPTION = desc;
                    entities.SaveChanges();
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
