CREATE TABLE tblUsers (username VARCHAR(50), userPassword VARCHAR(50), favobject VARCHAR(50), puan INTEGER);
