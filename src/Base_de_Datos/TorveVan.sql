-- =============================================================================
-- TorveVan: esquema de la base de datos (SQL Server, T-SQL)
-- Ejecutar dentro de la base de datos TORVEVAN (Initial Catalog de App.config).
-- Tablas de usuarios, permisos y opciones del menú, el procedimiento que registra
-- las opciones del menú y los usuarios iniciales.
-- Las contraseñas se guardan como los bytes UTF-8 del texto sin espacios
-- (Encoding.UTF8.GetBytes(clave.Trim())).
-- =============================================================================

-- Usuarios del sistema ('S' = administrador, 'N' = usuario normal)
CREATE TABLE dbo.USUARIO (
    codigo_usuario  varchar(50)    NOT NULL PRIMARY KEY,
    nombre_usuario  varchar(100)   NULL,
    administrador   char(1)        NOT NULL DEFAULT 'N',
    password        varbinary(50)  NULL
);
GO

-- Opciones del menú a las que tiene acceso cada usuario
CREATE TABLE dbo.MENUPERMISOUSUARIO (
    codigo_usuario  varchar(50)    NOT NULL,
    codigo_opcion   varchar(100)   NOT NULL,
    CONSTRAINT PK_MENUPERMISOUSUARIO PRIMARY KEY (codigo_usuario, codigo_opcion)
);
GO

-- Opciones del menú (las registra el programa con Asp_Configuracion_MenuMcs)
CREATE TABLE dbo.MENUOPCIONES (
    codigo_opcion          varchar(100)  NOT NULL,
    codigo_menu_principal  varchar(10)   NOT NULL,
    Id_Sistema             varchar(50)   NULL,
    descripcion            varchar(200)  NULL,
    grafico                varchar(100)  NULL,
    CONSTRAINT PK_MENUOPCIONES PRIMARY KEY (codigo_opcion, codigo_menu_principal)
);
GO

-- Registra una opción del menú.
-- Devuelve 1 (y no agrega nada) si la opción ya existe bajo ese menú principal;
-- si no existe la inserta y devuelve 0.
CREATE PROCEDURE dbo.Asp_Configuracion_MenuMcs
    @codigo_opcion   varchar(100),
    @Id_Sistema      varchar(50),
    @descripcion     varchar(200),
    @menu_principal  varchar(10)
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.MENUOPCIONES
               WHERE codigo_opcion = @codigo_opcion
                 AND codigo_menu_principal = @menu_principal)
        RETURN 1;

    INSERT INTO dbo.MENUOPCIONES (codigo_opcion, codigo_menu_principal, Id_Sistema, descripcion, grafico)
    VALUES (@codigo_opcion, @menu_principal, @Id_Sistema, @descripcion, NULL);

    RETURN 0;
END
GO

-- Usuarios iniciales: ADMIN / admin123 y RELOJ01 / reloj123
INSERT INTO dbo.USUARIO (codigo_usuario, nombre_usuario, administrador, password)
VALUES ('ADMIN', 'Administrador del Sistema', 'S', 0x61646D696E313233);
INSERT INTO dbo.USUARIO (codigo_usuario, nombre_usuario, administrador, password)
VALUES ('RELOJ01', 'Usuario de Reloj', 'N', 0x72656C6F6A313233);
GO

-- Permisos de RELOJ01 (solo parte del módulo Reloj)
INSERT INTO dbo.MENUPERMISOUSUARIO (codigo_usuario, codigo_opcion) VALUES ('RELOJ01', 'RE_MnuMantenimientos');
INSERT INTO dbo.MENUPERMISOUSUARIO (codigo_usuario, codigo_opcion) VALUES ('RELOJ01', 'RE_MnuMantenimientosHojaHoras');
INSERT INTO dbo.MENUPERMISOUSUARIO (codigo_usuario, codigo_opcion) VALUES ('RELOJ01', 'RE_MnuMantenimientosMaster');
GO
