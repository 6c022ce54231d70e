-- The font database MPCFC.quabevio, as SQL: the build makes FSIData.db from it and encrypts it.
-- TB_FONT_INFO lists the fonts each program installs (F_SW_GROUP is MainForm's sOSText,
-- sMSOfficeText or sHWPText), and under LICENSE the fonts whose licence needs special care.
-- TB_FONT_DATA holds a check's result and ships empty.
CREATE TABLE TB_DB_VER (F_VER TEXT);
CREATE TABLE TB_FONT_INFO (F_SW_GROUP TEXT, F_FONT_TYPE TEXT, F_FONT_NAME TEXT, F_FONT_FILE_NAME TEXT, F_FONT_COPYRIGHT TEXT);
CREATE TABLE TB_FONT_DATA (F_SW_GROUP TEXT, F_FONT_TYPE TEXT, F_FONT_NAME TEXT, F_FONT_FILE_NAME TEXT, F_FONT_COPYRIGHT TEXT);

INSERT INTO TB_DB_VER VALUES ('2017.05.18');

INSERT INTO TB_FONT_INFO VALUES ('Windows OS', 'TrueType', 'Arial', 'arial.ttf', 'The Monotype Corporation');
INSERT INTO TB_FONT_INFO VALUES ('Windows OS', 'TrueType', 'Times New Roman', 'times.ttf', 'The Monotype Corporation');
INSERT INTO TB_FONT_INFO VALUES ('Windows OS', 'TrueType', 'Tahoma', 'tahoma.ttf', 'Microsoft Corporation');
INSERT INTO TB_FONT_INFO VALUES ('Windows OS', 'TrueType', 'Consolas', 'consola.ttf', 'Microsoft Corporation');
INSERT INTO TB_FONT_INFO VALUES ('Windows OS', 'TrueType', '맑은 고딕', 'malgun.ttf', 'Microsoft Corporation, Sandoll Communications');
INSERT INTO TB_FONT_INFO VALUES ('Windows OS', 'TrueType Collection', '굴림', 'gulim.ttc', 'HanYang Information & Communication');
INSERT INTO TB_FONT_INFO VALUES ('Windows OS', 'TrueType Collection', '바탕', 'batang.ttc', 'HanYang Information & Communication');

INSERT INTO TB_FONT_INFO VALUES ('Microsoft Office', 'TrueType', 'Arial Narrow', 'ARIALN.TTF', 'The Monotype Corporation');
INSERT INTO TB_FONT_INFO VALUES ('Microsoft Office', 'TrueType', 'Bookman Old Style', 'BOOKOS.TTF', 'The Monotype Corporation');
INSERT INTO TB_FONT_INFO VALUES ('Microsoft Office', 'TrueType', 'Garamond', 'GARA.TTF', 'The Monotype Corporation');
INSERT INTO TB_FONT_INFO VALUES ('Microsoft Office', 'TrueType', 'HY견고딕', 'H2GTRE.TTF', 'HanYang Information & Communication');
INSERT INTO TB_FONT_INFO VALUES ('Microsoft Office', 'TrueType', 'HY헤드라인M', 'H2HDRM.TTF', 'HanYang Information & Communication');

INSERT INTO TB_FONT_INFO VALUES ('한컴 오피스 / 한글', 'TrueType', '함초롬바탕', 'HANBatang.ttf', 'Hancom Inc.');
INSERT INTO TB_FONT_INFO VALUES ('한컴 오피스 / 한글', 'TrueType', '함초롬돋움', 'HANDotum.ttf', 'Hancom Inc.');
INSERT INTO TB_FONT_INFO VALUES ('한컴 오피스 / 한글', 'TrueType', '휴먼매직체', 'HMKMMAG.TTF', 'Hancom Inc.');
INSERT INTO TB_FONT_INFO VALUES ('한컴 오피스 / 한글', 'TrueType', '휴먼옛체', 'HMFMOLD.TTF', 'Hancom Inc.');

INSERT INTO TB_FONT_INFO VALUES ('LICENSE', 'TrueType', '윤고딕230', 'YGO230.TTF', 'Yoon Design');
INSERT INTO TB_FONT_INFO VALUES ('LICENSE', 'OpenType', '산돌고딕Neo1', 'SDGothicNeo1c.otf', 'Sandoll Communications');
INSERT INTO TB_FONT_INFO VALUES ('LICENSE', 'TrueType', '휴먼매직체', 'HMKMMAG.TTF', 'Hancom Inc.');
