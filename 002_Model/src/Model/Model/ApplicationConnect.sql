-- The QuanLyThuocMoi database: one table for each entity set of ApplicationConnect.

CREATE TABLE A_CATEGORY_PRODUCT
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    CATEGORY_CODE nvarchar(max),
    CATEGORY_NAME nvarchar(max),
    NOTE nvarchar(max),
    TYPE int
);

CREATE TABLE A_CUSTOMER
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    CUSTOMER_NAME nvarchar(max),
    PHONE nvarchar(max),
    EMAIL nvarchar(max),
    ADDRESS nvarchar(max),
    AGE nvarchar(max),
    TYPE int,
    SEX int,
    WEIGHT nvarchar(max),
    CODE nvarchar(max),
    TYPE_TIME int,
    CCCD nvarchar(max),
    TAX_CODE nvarchar(max),
    IS_INTERNAL int,
    IS_NATIONAL int
);

CREATE TABLE A_DIAGNOSTIC
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    NAME_DIAGNOSTIC nvarchar(max),
    NOTE nvarchar(max),
    IS_DELETE int
);

CREATE TABLE A_DISEASE
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    CODE nvarchar(max),
    DISEASE_NAME nvarchar(max),
    NOTE nvarchar(max)
);

CREATE TABLE A_DOCTOR
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    DOCTOR_NAME nvarchar(max),
    AGE nvarchar(max),
    PHONE nvarchar(max),
    EMAIL nvarchar(max),
    ADDRESS nvarchar(max),
    NOTE nvarchar(max),
    TEN_KHOA nvarchar(max),
    CO_SO_KCB nvarchar(max)
);

CREATE TABLE A_INSTRUCTION
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    NOTE_INSTRUCTION nvarchar(max)
);

CREATE TABLE A_POINT
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(max),
    Value int,
    Point int,
    ValuePrice float,
    IsApply int
);

CREATE TABLE A_POSITION
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    POSITION_NAME nvarchar(max),
    NOTE nvarchar(max)
);

CREATE TABLE A_PRESCRIPTION
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    QUANITY int,
    PRICE float,
    A_PRODUCT_ID int,
    A_UNIT_ID int,
    A_PRESCRIPTION_MANAGE_ID int,
    NOTE nvarchar(max)
);

CREATE TABLE A_PRESCRIPTION_MANAGE
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    PRESCRIPTION nvarchar(max),
    TOTAL_PRICE float,
    NOTE nvarchar(max),
    BAR_CODE_PRESCRIPTION nvarchar(max)
);

CREATE TABLE A_PRICE
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    PRICE_INPUT float,
    PRICE_RETAIL float,
    PRICE_OUTPUT float,
    CONVERSION_RATIO int,
    IS_ROOT int,
    IS_SALE int,
    A_PRODUCT_ID int,
    A_UNIT_ID int,
    UNIT_NAME nvarchar(max)
);

CREATE TABLE A_PRODUCT
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    CODE nvarchar(max),
    PRODUCT_NAME nvarchar(max),
    GPNK nvarchar(max),
    ACTIVE_INGREDIENT nvarchar(max),
    SPECIFICATION nvarchar(max),
    PLACE_MANUFACTURE nvarchar(max),
    INVENTORY_MIN int,
    BAR_CODE nvarchar(max),
    NOTE nvarchar(max),
    A_CATEGORY_PRODUCT_ID int,
    A_POSITION_ID int,
    BAR_CODE2 nvarchar(max),
    A_PROVIDER_ID int,
    DISCOUNT_PERCENT_DOCTOR float,
    ALLOW_DISPLAY int,
    IMPORT_COMPANY_NAME nvarchar(max),
    PRESERVATION_CONDITION nvarchar(max),
    IS_INTERNAL int,
    CONTENT_PHARMA nvarchar(max),
    COUNTRY_MANUFACTURE nvarchar(max),
    IS_PUBLISH_PRODUCT int,
    DISCOUNT_PERCENT_EMPLOYEE float
);

CREATE TABLE A_PROVIDER
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    CODE nvarchar(max),
    PROVIDER_NAME nvarchar(max),
    ADDRESS nvarchar(max),
    PHONE nvarchar(max),
    EMAIL nvarchar(max),
    NOTE nvarchar(max),
    PERSONEL_CONTACT nvarchar(max),
    TYPE int,
    TAX_CODE nvarchar(max),
    IS_INTERNAL int,
    IS_NATIONAL int
);

CREATE TABLE A_UNIT
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    UNIT_NAME nvarchar(max)
);

CREATE TABLE B_CLOSE_OUT
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    DATE_LOCK datetime,
    IS_LOCK int
);

CREATE TABLE B_DEBT
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    PRICE float,
    TYPE_PRICE int,
    DATE datetime,
    OBJECT_ID int,
    IS_IMPORT int,
    S_USER_CREATE_DATE datetime,
    S_USER_MODIFIED_DATE datetime,
    S_USER_ID int,
    VOTE_NUMBER nvarchar(max)
);

CREATE TABLE B_DEBT_DETAIL
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    PRICE float,
    DATE_PAY datetime,
    B_DEBT_ID int,
    S_USER_CREATE_DATE datetime,
    S_USER_MODIFIED_DATE datetime,
    S_USER_ID int,
    VOTE_NUMBER nvarchar(max),
    B_DEBT_MANGER_ID int
);

CREATE TABLE B_DEBT_MANAGER
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    TOTAL_PRICE bigint,
    VOTE_NUMBER nvarchar(max),
    CREATE_DATE datetime,
    NOTE nvarchar(max),
    A_USER_ID int,
    TYPE_DEBT int,
    OBJ_ID int
);

CREATE TABLE B_EXPORT
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    QUANTITY int,
    PRICE float,
    CAPITAL_RATIO int,
    DISCOUNT_PRICE float,
    DISCOUNT_PERCENT float,
    NOTE nvarchar(max),
    A_PRODUCT_ID int,
    A_UNIT_ID int,
    B_IMPORT_ID int,
    B_EXPORT_MANAGE_ID int,
    S_USER_CREATE_DATE datetime,
    S_USER_MODIFIED_DATE datetime,
    S_USER_ID int,
    DISCOUNT_PRICE_DOCTOR float,
    DISCOUNT_PERCENT_DOCTOR float,
    PRICE_BY_POINT float,
    VAT_PRICE float,
    VAT_PERCENT float
);

CREATE TABLE B_EXPORT_MANAGE
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    VOTE_NUMBER nvarchar(max),
    TOTAL_PRICE float,
    TOTAL_DISCOUNT_PRICE float,
    CUSTOMER_PAY float,
    EXPORT_DATE datetime,
    NOTE nvarchar(max),
    A_CUSTOMER_ID int,
    S_USER_CREATE_DATE datetime,
    S_USER_MODIFIED_DATE datetime,
    S_USER_ID int,
    TYPE int,
    IS_INVENTORY int,
    TYPE_PRICE int,
    A_DOCTOR_ID int,
    TOTAL_DISCOUNT_PRICE_DOCTOR float,
    B_HEAL_MANAGE_ID int,
    PRESCRIPTION_CODE nvarchar(max),
    TOTAL_DISCOUNT float,
    IS_SUCCESS int,
    IS_TRANSFER int,
    POINT int,
    PRICE_BY_POINT float,
    A_PROVIDER_ID int,
    IS_INCLUDE_VAT int,
    TOTAL_VAT float,
    IS_CODE_PRESCRIPTION_DQG int
);

CREATE TABLE B_EXPORT_SERVICE
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    QUANTITY int,
    PRICE float,
    CAPITAL_RATIO int,
    DISCOUNT_PRICE float,
    DISCOUNT_PERCENT float,
    NOTE nvarchar(max),
    A_PRODUCT_ID int,
    A_UNIT_ID int,
    B_EXPORT_MANAGE_ID int,
    S_USER_CREATE_DATE datetime,
    S_USER_MODIFIED_DATE datetime,
    S_USER_ID int,
    DISCOUNT_PRICE_DOCTOR float,
    DISCOUNT_PERCENT_DOCTOR float,
    DISCOUNT_PERCENT_EMPLOYEE float,
    DISCOUNT_PRICE_EMPLOYEE float
);

CREATE TABLE B_HEAL
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    A_PRODUCT_ID int,
    A_UNIT_ID int,
    QUANTITY int,
    NOTE nvarchar(max),
    CAPITAL_RATIO int,
    B_HEAL_MANAGE_ID int,
    S_USER_CREATE_DATE datetime,
    S_USER_MODIFIED_DATE datetime,
    S_USER_ID int
);

CREATE TABLE B_HEAL_MANAGE
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    NOTE nvarchar(max),
    B_EXPORT_MANAGE_ID int,
    S_USER_CREATE_DATE datetime,
    S_USER_MODIFIED_DATE datetime,
    S_USER_ID int,
    NOTE_PRESCRIPT_NAME nvarchar(max)
);

CREATE TABLE B_IMPORT
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    NUMBER_BATCH nvarchar(max),
    EXPIRY_DATE datetime,
    QUANTITY int,
    PRICE float,
    DISCOUNT_PRICE float,
    DISCOUNT_PERCENT float,
    CAPITAL_RATIO int,
    NOTE nvarchar(max),
    A_PRODUCT_ID int,
    A_UNIT_ID int,
    B_IMPORT_MANAGE_ID int,
    S_USER_CREATE_DATE datetime,
    S_USER_MODIFIED_DATE datetime,
    S_USER_ID int,
    VAT_PERCENT float,
    VAT_PRICE float,
    DATE_MANUFACTURE datetime,
    PRICE_RETAIL float
);

CREATE TABLE B_IMPORT_MANAGE
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    VOTE_NUMBER nvarchar(max),
    IMPORT_DATE datetime,
    TOTAL_PRICE float,
    TOTAL_DISCOUNT_PRICE float,
    CUSTOMER_PAY float,
    NOTE nvarchar(max),
    A_PROVIDER_ID int,
    S_USER_CREATE_DATE datetime,
    S_USER_MODIFIED_DATE datetime,
    S_USER_ID int,
    TYPE int,
    IS_INVENTORY int,
    TOTAL_VAT float,
    IS_SUCCESS int,
    IS_INCLUDE_VAT int,
    A_CUSTOMER_ID int
);

CREATE TABLE B_INVENTORY
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    PRODUCT_CODE nvarchar(max),
    PRODUCT_NAME nvarchar(max),
    UNIT_NAME nvarchar(max),
    BAR_CODE nvarchar(max),
    QUANTITY_SYSTEM int,
    QUANTITY_CURRENT int,
    QUANTITY_DEVIANT int,
    PRICE_INPUT float,
    PRICE_OUTPUT float,
    A_PRODUCT_ID int,
    A_UNIT_ID int,
    B_INVENTORY_MANAGE_ID int,
    BAR_CODE2 nvarchar(max),
    B_IMPORT_ID int,
    NUMBER_BATCH nvarchar(max),
    EXPIRY_DATE datetime
);

CREATE TABLE B_INVENTORY_MANAGE
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    INVENTORY_NAME nvarchar(max),
    INVENTORY_DATE datetime,
    INVENTORY_APPLY int,
    S_USER_CREATE_DATE datetime,
    S_USER_MODIFIED_DATE datetime,
    S_USER_ID int
);

CREATE TABLE B_MANAGE_PLAN_PRODUCT
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    CONTENT_PLAN nvarchar(max),
    DATE datetime,
    S_USER_CREATE_DATE datetime,
    S_USER_MODIFIED_DATE datetime,
    S_USER_ID int
);

CREATE TABLE B_MANAGE_POINT
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    POINT_PLUS int,
    POINT_MINUS int,
    B_EXPORT_MANAGE_ID int,
    A_CUSTOMER_ID int,
    PRICE float,
    CREATE_DATE datetime,
    MODIFIER_DATE datetime
);

CREATE TABLE B_PLAN_PRODUCT
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    PRICE float,
    QUANTITY int,
    CAPITAL_RATIO int,
    A_PRODUCT_ID int,
    A_UNIT_ID int,
    B_MANAGE_PLAN_PRODUCT_ID int,
    S_USER_CREATE_DATE datetime,
    S_USER_MODIFIED_DATE datetime,
    S_USER_ID int,
    PRICE_RETAIL float,
    PRICE_OUTPUT float
);

CREATE TABLE C_PRODUCT_INVENTORY
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    CODE nvarchar(max),
    PRODUCT_NAME nvarchar(max),
    INVENTORY_MIN int,
    ALLOW_DISPLAY int,
    SPECIFICATION nvarchar(max),
    GPNK nvarchar(max),
    ACTIVE_INGREDIENT nvarchar(max),
    DISCOUNT_PERCENT_DOCTOR float,
    A_PROVIDER_ID int,
    PLACE_MANUFACTURE nvarchar(max),
    A_POSITION_ID int,
    IMPORT_COMPANY_NAME nvarchar(max),
    BAR_CODE2 nvarchar(max),
    NOTE nvarchar(max),
    PRESERVATION_CONDITION nvarchar(max),
    BAR_CODE nvarchar(max),
    A_UNIT_ID int,
    NUMBER_BATH nvarchar(max),
    EXPIRY_DATE datetime,
    QUANTITY int,
    PRICE_INPUT float,
    PRICE_RETAIL float,
    PRICE_OUTPUT float,
    IS_INTERNAL int,
    CONTENT_PHARMA nvarchar(max),
    COUNTRY_MANUFACTURE nvarchar(max),
    DATE_MANUFACTURE datetime,
    IS_PUBLISH_PRODUCT int
);

CREATE TABLE COPY_RIGHT_REALSE
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    IP_MAC nvarchar(max),
    USE_PRODUCT nvarchar(max),
    ADDRESS nvarchar(max),
    PHONE nvarchar(max),
    EMAIL nvarchar(max),
    INFORMATION nvarchar(max),
    IS_USE_BAR_CODE nvarchar(max),
    IS_TRYAL nvarchar(max),
    START_DATE nvarchar(max),
    END_DATE nvarchar(max),
    CODE_USER_API nvarchar(max),
    USER_ACCOUNT_API nvarchar(max),
    USER_PASSWORD_API nvarchar(max),
    SO_DANG_NT nvarchar(max),
    GPKD nvarchar(max),
    NGUOI_DAI_DIEN nvarchar(max),
    CMND nvarchar(max),
    NGUOI_CHIU_TRACH_NHIEM nvarchar(max),
    SO_CHUNG_CHI_HANH_NGHE nvarchar(max),
    TRINH_DO_CHUYEN_MON nvarchar(max),
    SDT_NGUOI_CHIU_TRACH_NHIEM nvarchar(max),
    EMAIL_NGUOI_CHIU_TRACH_NHIEM nvarchar(max)
);

CREATE TABLE D_TRACK_CLEAN_TOILET
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    TYPE int,
    YEAR int,
    MONTH int,
    DAY_1 bit,
    DAY_2 bit,
    DAY_3 bit,
    DAY_4 bit,
    DAY_5 bit,
    DAY_6 bit,
    DAY_7 bit,
    DAY_8 bit,
    DAY_9 bit,
    DAY_10 bit,
    DAY_11 bit,
    DAY_12 bit,
    DAY_13 bit,
    DAY_14 bit,
    DAY_15 bit,
    DAY_16 bit,
    DAY_17 bit,
    DAY_18 bit,
    DAY_19 bit,
    DAY_20 bit,
    DAY_21 bit,
    DAY_22 bit,
    DAY_23 bit,
    DAY_24 bit,
    DAY_25 bit,
    DAY_26 bit,
    DAY_27 bit,
    DAY_28 bit,
    DAY_29 bit,
    DAY_30 bit,
    DAY_31 bit
);

CREATE TABLE D_TRACK_COMPLAIN
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    DATE nvarchar(max),
    PATIENT_NAME nvarchar(max),
    CONTENT_INFO nvarchar(max),
    PRODUCT_NAME nvarchar(max),
    REGISTER_NUMBER nvarchar(max),
    NUMBER_VOTE nvarchar(max),
    EXPIRY_DATE nvarchar(max),
    QUANTITY int,
    REASON_INFO nvarchar(max),
    HANDLING_INFO nvarchar(max),
    CREATE_DATE datetime
);

CREATE TABLE D_TRACK_PERSCRIPTION
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    DATE nvarchar(max),
    PATIENT_NAME nvarchar(max),
    PERSONAL_PERSCRIPTION nvarchar(max),
    ADDRESS nvarchar(max),
    CODE nvarchar(max),
    CONTENT_PERSCRIPTION nvarchar(max),
    COMMENT nvarchar(max),
    NOTIFICATION nvarchar(max),
    REASON_REFUSE nvarchar(max),
    CREATE_DATE datetime
);

CREATE TABLE D_TRACK_PRODUCT
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    DATE nvarchar(max),
    PATIENT_NAME nvarchar(max),
    PRODUCT_NAME nvarchar(max),
    QUANTITY int,
    UNIT_NAME nvarchar(max),
    REGISTER_NUMBER nvarchar(max),
    NUMBER_VOTE nvarchar(max),
    EXPIRY_DATE nvarchar(max),
    MANUFACTORY_NAME nvarchar(max),
    DOUBT_INFO nvarchar(max),
    USE_COUNT int,
    PHENOMENON_OCCURS nvarchar(max),
    USE_COUNT_DAY int,
    HANDLING_INFO nvarchar(max),
    CREATE_DATE datetime
);

CREATE TABLE D_TRACK_PRODUCT_BREAK
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    DOCUMENT_VOTE nvarchar(max),
    PRODUCT_NAME nvarchar(max),
    UNIT_NAME nvarchar(max),
    REGISTER_NUMBER nvarchar(max),
    NUMBER_VOTE nvarchar(max),
    EXPIRY_DATE nvarchar(max),
    MANUFACTORY_NAME nvarchar(max),
    IMPORT_NAME nvarchar(max),
    QUANTITY_IMPORT int,
    QUANTITY_EXPORT int,
    QUANTITY_REST int,
    QUANTITY_RECOVER int,
    HANDLING_INFO nvarchar(max),
    CREATE_DATE datetime,
    REASON_TEXT nvarchar(max)
);

CREATE TABLE D_TRACK_PRODUCT_RECOVER
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    PRODUCT_NAME nvarchar(max),
    REGISTER_NUMBER nvarchar(max),
    NUMBER_VOTE nvarchar(max),
    EXPIRY_DATE nvarchar(max),
    MANUFACTORY_NAME nvarchar(max),
    DATE_RECOVER nvarchar(max),
    NOTE nvarchar(max),
    HANDLING_INFO nvarchar(max),
    CREATE_DATE datetime,
    QUANTITY int
);

CREATE TABLE D_TRACK_TEAMPERATURE_HUMDITY
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    DATE nvarchar(max),
    TEMPERATURE nvarchar(max),
    HUMIDITY nvarchar(max),
    HANDLING_INFO nvarchar(max),
    RESULT_INFO nvarchar(max),
    CREATE_DATE datetime
);

CREATE TABLE D_TRAINING
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    DATE nvarchar(max),
    PERSONAL_NAME nvarchar(max),
    PERSONAL_NAME_TRANING nvarchar(max),
    CONTENT_INFO nvarchar(max),
    RESULT_INFO nvarchar(max),
    CREATE_DATE datetime
);

CREATE TABLE MANAGEMENT_FINACIAL
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    NAME nvarchar(max),
    DATE datetime,
    PRICE float,
    NOTE nvarchar(max),
    IS_EXPENDITURE int,
    MANAGEMENT_FINACIAL_CATEGORY_ID int,
    NUMBER_VOTE nvarchar(max),
    ADDRESS nvarchar(max),
    CATEGORY_NAME nvarchar(max)
);

CREATE TABLE MANAGEMENT_FINACIAL_CATEGORY
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    CATEGORY_NAME nvarchar(max),
    NOTE nvarchar(max)
);

CREATE TABLE S_ROLE
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    ROLE_NAME nvarchar(max),
    NOTE nvarchar(max),
    ORDER_DISPLAY int
);

CREATE TABLE S_USER
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    USER_NAME nvarchar(max),
    USER_PASSWORD nvarchar(max),
    FULL_NAME nvarchar(max),
    NOTE nvarchar(max),
    IS_ADMIN int,
    IS_DELETE int
);

CREATE TABLE S_USER_ROLE
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    S_USER_ID int,
    S_ROLE_ID int
);

CREATE TABLE SETTING
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    SETTING_NAME nvarchar(max),
    VALUE int,
    TYPE int,
    NOTE nvarchar(max)
);
