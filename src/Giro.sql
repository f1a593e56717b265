CREATE TABLE [Giro] (
   [GiroCodigo] VARCHAR(10) NOT NULL PRIMARY KEY,
   [GiroDescripcion] VARCHAR(100) NOT NULL
);
