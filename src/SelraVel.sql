-- PostgreSQL schema of the SelraVel database: the tables of the SelraVelModel entity sets.

CREATE TABLE "aspnet_Applications" (
    "ApplicationName" text NOT NULL,
    "ApplicationId" uuid NOT NULL,
    PRIMARY KEY ("ApplicationId")
);

CREATE TABLE "aspnet_Users" (
    "ApplicationId" uuid NOT NULL,
    "UserId" uuid NOT NULL,
    "UserName" text NOT NULL,
    "FirstName" text,
    "LastName" text,
    "Gender" text,
    "LoweredUserName" text NOT NULL,
    "MobileAlias" text,
    "IsAnonymous" boolean NOT NULL,
    "LastActivityDate" timestamp NOT NULL,
    PRIMARY KEY ("UserId"),
    FOREIGN KEY ("ApplicationId") REFERENCES "aspnet_Applications" ("ApplicationId")
);

CREATE TABLE "aspnet_Membership" (
    "UserId" uuid NOT NULL,
    "Email" text,
    "IsApproved" boolean NOT NULL,
    "Password" text NOT NULL,
    "IsLockedOut" boolean NOT NULL DEFAULT false,
    "CreateDate" timestamp NOT NULL DEFAULT now(),
    PRIMARY KEY ("UserId"),
    FOREIGN KEY ("UserId") REFERENCES "aspnet_Users" ("UserId")
);

CREATE TABLE "aspnet_Profile" (
    "UserId" uuid NOT NULL,
    "PropertyNames" text NOT NULL,
    "PropertyValuesString" text NOT NULL,
    "PropertyValuesBinary" bytea NOT NULL,
    "LastUpdatedDate" timestamp NOT NULL,
    PRIMARY KEY ("UserId"),
    FOREIGN KEY ("UserId") REFERENCES "aspnet_Users" ("UserId")
);

CREATE TABLE "aspnet_Roles" (
    "ApplicationId" uuid NOT NULL,
    "RoleId" uuid NOT NULL,
    "RoleName" text NOT NULL,
    "LoweredRoleName" text NOT NULL,
    "Description" text,
    PRIMARY KEY ("RoleId"),
    FOREIGN KEY ("ApplicationId") REFERENCES "aspnet_Applications" ("ApplicationId")
);

CREATE TABLE "aspnet_UsersInRoles" (
    "UserId" uuid NOT NULL REFERENCES "aspnet_Users" ("UserId"),
    "RoleId" uuid NOT NULL REFERENCES "aspnet_Roles" ("RoleId"),
    PRIMARY KEY ("UserId", "RoleId")
);

CREATE TABLE "aspnet_Paths" (
    "PathId" uuid NOT NULL,
    "Path" text NOT NULL,
    PRIMARY KEY ("PathId")
);

CREATE TABLE "aspnet_PersonalizationAllUsers" (
    "PathId" uuid NOT NULL,
    "PageSettings" bytea NOT NULL,
    "LastUpdatedDate" timestamp NOT NULL,
    PRIMARY KEY ("PathId"),
    FOREIGN KEY ("PathId") REFERENCES "aspnet_Paths" ("PathId")
);

CREATE TABLE "aspnet_PersonalizationPerUser" (
    "Id" uuid NOT NULL,
    "PathId" uuid,
    "UserId" uuid,
    "PageSettings" bytea NOT NULL,
    "LastUpdatedDate" timestamp NOT NULL,
    PRIMARY KEY ("Id"),
    FOREIGN KEY ("UserId") REFERENCES "aspnet_Users" ("UserId"),
    FOREIGN KEY ("PathId") REFERENCES "aspnet_Paths" ("PathId")
);

CREATE TABLE "aspnet_SchemaVersions" (
    "Feature" text NOT NULL,
    "CompatibleSchemaVersion" text NOT NULL,
    "IsCurrentVersion" boolean NOT NULL,
    PRIMARY KEY ("Feature", "CompatibleSchemaVersion")
);

CREATE TABLE "aspnet_WebEvent_Events" (
    "EventId" text NOT NULL,
    "EventTimeUtc" timestamp NOT NULL,
    "EventTime" timestamp NOT NULL,
    "EventType" text NOT NULL,
    "EventSequence" numeric(18,2) NOT NULL,
    "EventOccurrence" numeric(18,2) NOT NULL,
    "EventCode" integer NOT NULL,
    "EventDetailCode" integer NOT NULL,
    "Message" text,
    "ApplicationPath" text,
    "ApplicationVirtualPath" text,
    "MachineName" text NOT NULL,
    "RequestUrl" text,
    "ExceptionType" text,
    "Details" text,
    PRIMARY KEY ("EventId")
);

CREATE TABLE "PROPERTY_TYPE" (
    "PROP_TYPE_ID" serial,
    "DESCRIPTION" text NOT NULL,
    "IS_DELETED" boolean NOT NULL,
    PRIMARY KEY ("PROP_TYPE_ID")
);

CREATE TABLE "ROOM_TYPE" (
    "ROOM_TYPE_ID" serial,
    "PROP_TYPE_ID" integer NOT NULL,
    "DESCRIPTION" text NOT NULL,
    "IS_DELETED" boolean NOT NULL,
    PRIMARY KEY ("ROOM_TYPE_ID")
);

CREATE TABLE "ESTATE" (
    "ESTATE_ID" serial,
    "DESCRIPTION" text NOT NULL,
    "IS_DELETED" boolean NOT NULL,
    PRIMARY KEY ("ESTATE_ID")
);

CREATE TABLE "PURPOSE" (
    "PURPOSE_ID" serial,
    "DESCRIPTION" text NOT NULL,
    "IS_DELETED" boolean NOT NULL,
    PRIMARY KEY ("PURPOSE_ID")
);

CREATE TABLE "ADVERTISEMENT" (
    "ADV_ID" serial,
    "USER_ID" uuid NOT NULL,
    "PROP_TYPE_ID" integer NOT NULL,
    "ESTATE_ID" integer NOT NULL,
    "ROOM_TYPE_ID" integer NOT NULL,
    "PURPOSE_ID" integer NOT NULL,
    "ADDRESS" text,
    "SIZE" numeric(18,2),
    "PRICE" numeric(18,2),
    "NO_OF_BEDROOMS" integer,
    "NO_OF_BATHROOMS" integer,
    "NO_OF_RATINGS" integer,
    "AVG_RATING" numeric(18,2),
    "POSTED_DATE" timestamp NOT NULL,
    "VIEW_COUNT" integer NOT NULL,
    "IS_DELETED" boolean NOT NULL,
    PRIMARY KEY ("ADV_ID"),
    FOREIGN KEY ("ADV_ID") REFERENCES "ADVERTISEMENT" ("ADV_ID"),
    FOREIGN KEY ("USER_ID") REFERENCES "aspnet_Users" ("UserId"),
    FOREIGN KEY ("ESTATE_ID") REFERENCES "ESTATE" ("ESTATE_ID"),
    FOREIGN KEY ("PROP_TYPE_ID") REFERENCES "PROPERTY_TYPE" ("PROP_TYPE_ID"),
    FOREIGN KEY ("PURPOSE_ID") REFERENCES "PURPOSE" ("PURPOSE_ID"),
    FOREIGN KEY ("ROOM_TYPE_ID") REFERENCES "ROOM_TYPE" ("ROOM_TYPE_ID")
);

CREATE TABLE "FEEDBACK" (
    "FEEDBACK_ID" serial,
    "ADV_ID" integer NOT NULL,
    "USER_ID" uuid NOT NULL,
    "DESCRIPTION" text NOT NULL,
    "DATE_TIME" timestamp NOT NULL,
    "IS_DELETED" boolean NOT NULL,
    PRIMARY KEY ("FEEDBACK_ID"),
    FOREIGN KEY ("ADV_ID") REFERENCES "ADVERTISEMENT" ("ADV_ID"),
    FOREIGN KEY ("USER_ID") REFERENCES "aspnet_Users" ("UserId")
);

CREATE TABLE "IMAGE_GALLERY" (
    "IMAGE_ID" serial,
    "ADV_ID" integer NOT NULL,
    "IMAGE_PATH" text NOT NULL,
    "IS_DELETED" boolean NOT NULL,
    PRIMARY KEY ("IMAGE_ID"),
    FOREIGN KEY ("ADV_ID") REFERENCES "ADVERTISEMENT" ("ADV_ID")
);

CREATE TABLE "RATING" (
    "RATING_ID" serial,
    "ADV_ID" integer NOT NULL,
    "USER_ID" uuid NOT NULL,
    "NO_OF_STAR" integer NOT NULL,
    "DATE_TIME" timestamp NOT NULL,
    PRIMARY KEY ("RATING_ID"),
    FOREIGN KEY ("ADV_ID") REFERENCES "ADVERTISEMENT" ("ADV_ID"),
    FOREIGN KEY ("USER_ID") REFERENCES "aspnet_Users" ("UserId")
);

-- The ASP.NET application and the two roles that AccountDAL.AddUserToRole names.
INSERT INTO "aspnet_Applications" ("ApplicationName", "ApplicationId") VALUES ('/', gen_random_uuid());
INSERT INTO "aspnet_Roles" ("ApplicationId", "RoleId", "RoleName", "LoweredRoleName")
    SELECT "ApplicationId", gen_random_uuid(), r, lower(r) FROM "aspnet_Applications", (VALUES ('Admin'), ('User')) AS roles (r);
