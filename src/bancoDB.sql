-- Esquema de bancoDB para MariaDB: las cinco tablas y la vista del reporte por cliente.
CREATE TABLE Cliente (
    Ci NVARCHAR(20) NOT NULL PRIMARY KEY,
    Nombre NVARCHAR(50),
    Apellido NVARCHAR(50),
    FecNac DATE NOT NULL,
    Direccion NVARCHAR(100)
);

CREATE TABLE Cuenta (
    NroCuenta DECIMAL(18, 0) NOT NULL PRIMARY KEY,
    TipoCuenta NVARCHAR(20),
    Monto DECIMAL(18, 2) NOT NULL,
    TipoCambio NVARCHAR(20),
    Estado TINYINT(1) NOT NULL,
    FkCliente NVARCHAR(20) NOT NULL,
    CONSTRAINT FK_Cuenta_Cliente FOREIGN KEY (FkCliente) REFERENCES Cliente (Ci)
);

CREATE TABLE Operador (
    CodOperador NVARCHAR(10) NOT NULL PRIMARY KEY,
    Ci NVARCHAR(20),
    Nombre NVARCHAR(50),
    Apellido NVARCHAR(50),
    Cargo NVARCHAR(30),
    Profesion NVARCHAR(30),
    TelCel INT NOT NULL,
    Direccion NVARCHAR(100)
);

CREATE TABLE Sucursal (
    IdSucursal INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Direccion NVARCHAR(100),
    NroTelefono INT NOT NULL,
    Gerente NVARCHAR(50)
);

CREATE TABLE Transaccion (
    IdTransaccion INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TipoTransaccion NVARCHAR(20),
    Monto DECIMAL(18, 2) NOT NULL,
    FecTrans DATETIME(3) NOT NULL,
    Observacion NVARCHAR(200),
    FkCuenta DECIMAL(18, 0) NOT NULL,
    FkOperador NVARCHAR(10) NOT NULL,
    FkSucursal INT NOT NULL,
    CONSTRAINT FK_Transaccion_Cuenta FOREIGN KEY (FkCuenta) REFERENCES Cuenta (NroCuenta),
    CONSTRAINT FK_Transaccion_Operador FOREIGN KEY (FkOperador) REFERENCES Operador (CodOperador),
    CONSTRAINT FK_Transaccion_Sucursal FOREIGN KEY (FkSucursal) REFERENCES Sucursal (IdSucursal)
);

CREATE VIEW vwTransaccionesPorCliente AS
SELECT c.Ci, CONCAT(c.Nombre, ' ', c.Apellido) AS NombreCompleto, cu.NroCuenta, t.TipoTransaccion, t.Monto, t.FecTrans
FROM Cliente c
    INNER JOIN Cuenta cu ON cu.FkCliente = c.Ci
    INNER JOIN Transaccion t ON t.FkCuenta = cu.NroCuenta;
