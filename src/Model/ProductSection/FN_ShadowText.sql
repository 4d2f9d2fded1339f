-- dbo.FN_ShadowText, the SQL Server function that CustomDBFunction.ReplaceAndLower maps to:
-- null stays null; lower case; the same characters removed or replaced, in the same order.
CREATE FUNCTION dbo.FN_ShadowText(@input nvarchar(max))
RETURNS nvarchar(max)
AS
BEGIN
    DECLARE @text nvarchar(max) = LOWER(@input);
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N' ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'أ', N'ا');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'آ', N'ا');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'إ', N'ا');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ة', N'ه');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'َ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ً', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ُ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ٌ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'‘', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'×', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'؛', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'<', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'>', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ِ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ٍ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N']', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'[', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'،', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'~', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ْ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'’', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ّ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'َّ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ًّ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ٰ', N'');
    RETURN @text;
END
