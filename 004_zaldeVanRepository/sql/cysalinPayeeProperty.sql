CREATE TABLE cysalinPayeeProperty
(
    cysalinPayeePropertyNo nvarchar(20) NOT NULL PRIMARY KEY,
    cysalinPayeePropertyName nvarchar(100) NULL,
    CreateDate datetime NULL,
    StopFlag nvarchar(10) NULL,
    StopDate datetime NULL
);
