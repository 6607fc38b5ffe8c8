-- JalroZo database for MariaDB: the tables and the rows the program needs to start.
-- Run inside the database (the README's start command and the tests create it).

-- == Almacenes, usuarios y empleados ==

create table DatosAlmacen (
  DatosAlmacenID int auto_increment primary key,
  Nombre varchar(100) not null,
  Direccion varchar(200) not null default '',
  Telefono varchar(30) not null default '',
  Ruc varchar(11) not null default ''
);

create table Area (
  AreaID int auto_increment primary key,
  Nombre varchar(100) not null,
  Descripcion varchar(200) not null default ''
);

create table Cargo (
  CargoID int auto_increment primary key,
  Cargo varchar(50) not null
);

create table Empleado (
  EmpleadoID int auto_increment primary key,
  Nombre varchar(150) not null,
  DNI varchar(8) not null default '',
  Direccion varchar(200) not null default '',
  Profesion varchar(100) not null default '',
  NroCelular varchar(30) not null default '',
  AreaID int null references Area(AreaID),
  Sueldo double not null default 0,
  FecReg date null,
  Estado varchar(20) not null default 'ACTIVO',
  EstadoCivil varchar(20) not null default '',
  FecNac date null,
  DatosAlmacenID int null references DatosAlmacen(DatosAlmacenID),
  GradoInstruc varchar(50) not null default '',
  DNICon varchar(8) not null default '',
  NombreCon varchar(150) not null default '',
  DireccionCon varchar(200) not null default '',
  TelefCon varchar(30) not null default '',
  ProfCon varchar(100) not null default '',
  FecNacCon date null
);

create table Usuario (
  UsuarioID int auto_increment primary key,
  NombreUsuario varchar(50) not null unique,
  Clave char(64) not null,
  EmpleadoID int not null references Empleado(EmpleadoID),
  CargoID int not null references Cargo(CargoID),
  DatosAlmacenID int not null references DatosAlmacen(DatosAlmacenID)
);

-- == Clientes ==

create table Cliente (
  ClienteID int auto_increment primary key,
  Nombre varchar(150) not null,
  RUCDNI varchar(11) not null default '',
  Telefono varchar(30) not null default '',
  Email varchar(100) not null default '',
  Contacto varchar(150) not null default '',
  FecReg date null,
  Estado varchar(20) not null default 'ACTIVO'
);

create table DireccionCliente (
  DirecID int auto_increment primary key,
  ClienteID int not null references Cliente(ClienteID),
  Direccion varchar(200) not null,
  Urbanizacion varchar(100) not null default '',
  RefDomiciliaria varchar(200) not null default '',
  Departamento varchar(50) not null default ''
);

-- == IGV y tasa de cambio ==

create table Temporal (
  TemporalID int auto_increment primary key,
  TasaCambio double not null,
  IGV double not null,
  MonedaVentas varchar(10) not null
);

-- == Productos, unidades y stock ==

create table Categoria (
  CategoriaID int auto_increment primary key,
  Nombre varchar(100) not null,
  Descripcion varchar(200) not null default ''
);

create table Marca (
  MarcaID int auto_increment primary key,
  Nombre varchar(100) not null,
  Descripcion varchar(200) not null default ''
);

create table Producto (
  ProductoID int auto_increment primary key,
  Codigo varchar(30) not null,
  NombreProducto varchar(150) not null,
  CategoriaID int null references Categoria(CategoriaID),
  MarcaID int null references Marca(MarcaID),
  StockMin double not null default 0,
  Descripcion varchar(300) not null default '',
  Tipo varchar(20) not null default 'PRODUCTO'
);

-- Per warehouse: its stock and prices of each product.
create table ProductoAlmacen (
  ProductoAlmacenID int auto_increment primary key,
  ProductoID int not null references Producto(ProductoID),
  DatosAlmacenID int not null references DatosAlmacen(DatosAlmacenID),
  Stock double not null default 0,
  PrecioVenta double not null default 0,
  PrecioCompra double not null default 0,
  DescuentoMax double not null default 0,
  TasaCambio double not null default 1,
  unique (ProductoID, DatosAlmacenID)
);

-- The units each product is sold and bought in, per warehouse: how many base units one holds
-- (Rendimiento), what one costs (CostoCompra) and sells for (CostoXunidad), and its discounts.
create table Unidad (
  UnidadID int auto_increment primary key,
  ProductoID int not null references Producto(ProductoID),
  DatosAlmacenID int not null references DatosAlmacen(DatosAlmacenID),
  NameUnidad varchar(50) not null,
  NameAbrevUnid varchar(10) not null default '',
  Rendimiento double not null default 1,
  CostoCompra double not null default 0,
  CostoXunidad double not null default 0,
  PorcentajeDescuento double not null default 0,
  PorcentajeDescuentoMax double not null default 0
);

-- The unit names offered when adding units to a product, with their usual yield.
create table UnidadMedida (
  UnidadMedidaID int auto_increment primary key,
  NameUnidad varchar(50) not null,
  Rendimiento double not null default 1
);
insert into UnidadMedida (NameUnidad, Rendimiento) values ('UNIDAD', 1), ('DOCENA', 12), ('CIENTO', 100), ('CAJA', 1), ('PAQUETE', 1), ('METRO', 1), ('ROLLO', 1);

-- The numbered characteristics of a product.
create table CaracteristicasProd (
  idCaracProd int auto_increment primary key,
  ProductoID int not null references Producto(ProductoID),
  NroItem int not null,
  Descripcion varchar(200) not null
);

-- == Personas: hijos, proveedores, transportistas ==

-- The children of each employee (frmEmpleado's HIJO(s) tab).
create table HijoEmpleado (
  HijoID int auto_increment primary key,
  EmpleadoID int not null references Empleado(EmpleadoID),
  Nombre varchar(150) not null,
  DNI varchar(8) not null default '',
  FecNac date null,
  EstadoCivil varchar(20) not null default '',
  Direccion varchar(200) not null default '',
  Telefono varchar(30) not null default '',
  Profesion varchar(100) not null default ''
);

create table EmpresaProvedor (
  EmpresaProvedorID int auto_increment primary key,
  RazonSocial varchar(150) not null,
  RUC varchar(11) not null default '',
  Direccion varchar(200) not null default '',
  Rubro varchar(100) not null default '',
  Telefono varchar(30) not null default '',
  FecReg date null
);

create table Transportista (
  TransportistaID int auto_increment primary key,
  RazonSocial varchar(150) not null,
  RUCTrans varchar(11) not null default '',
  Direccion varchar(200) not null default '',
  Telefono varchar(30) not null default '',
  Email varchar(100) not null default '',
  FecReg date null
);

-- == Notas de venta ==

-- A sale note. ClienteID 0 (or 1 with no name) is a walk-in client: the name, document and address
-- typed on the note are kept with it. Nro is "00" + warehouse + "-" + six digits.
create table PreVenta (
  PreVentaID int auto_increment primary key,
  Nro varchar(11) not null,
  FecReg date not null,
  Moneda varchar(10) not null,
  TipoCambio varchar(10) not null,
  ClienteID int not null,
  NombreCliente varchar(150) not null default '',
  RUCDNI varchar(11) not null default '',
  Direccion varchar(200) not null default '',
  IdDirecCliente int not null default 0,
  FormaPago varchar(10) not null,
  NroDiaPlaso int not null default 0,
  FecVence date null,
  PagoCon double not null default 0,
  VueltoSaldo double not null default 0,
  EstadoPago varchar(20) not null,
  SubTotal double not null default 0,
  Impuesto double not null default 0,
  MontoTotal double not null default 0,
  NroProforma varchar(20) not null default '',
  UtilidadTotal double not null default 0,
  EmpleadoID int not null references Empleado(EmpleadoID),
  DatosAlmacenID int not null references DatosAlmacen(DatosAlmacenID),
  MontoXRecibo double not null default 0,
  NroRecIngreso varchar(20) not null default '',
  DescripDoc varchar(200) not null default '',
  CanjeXCliente varchar(2) not null default 'NO',
  Descuento double not null default 0
);

-- Its lines: Cantidad units of UnidadID, each of Unidad.Rendimiento base units taken from the stock.
create table DetallePreVenta (
  DetallePreVentaID int auto_increment primary key,
  PreVentaID int not null references PreVenta(PreVentaID),
  ProductoID int not null references Producto(ProductoID),
  UnidadID int not null references Unidad(UnidadID),
  Cantidad double not null,
  Precio double not null,
  Utilidad double not null default 0,
  Garantia int not null default 0
);

-- Quotes whose lines a sale note can take over.
create table Proforma (
  ProformaID int auto_increment primary key,
  Nro varchar(11) not null,
  FecReg date not null,
  DatosAlmacenID int not null references DatosAlmacen(DatosAlmacenID)
);

create table DetalleProforma (
  DetalleProformaID int auto_increment primary key,
  ProformaID int not null references Proforma(ProformaID),
  ProductoID int not null references Producto(ProductoID),
  UnidadID int not null references Unidad(UnidadID),
  Cantidad int not null,
  Precio double not null,
  Garantia int not null default 0
);

-- Instalments paid on a document sold on credit (TipoDocumento 'NOTA-VENTA', NroDocumento its Nro).
create table CuotaCredito (
  CuotaCreditoID int auto_increment primary key,
  NroDocumento varchar(20) not null,
  TipoDocumento varchar(20) not null,
  Monto double not null,
  FecPago date not null
);

-- == Compras y series ==

-- A purchase in a warehouse: the supplier's voucher, the supplier and carrier (by RUC), the freight
-- and its document, the totals, and the amount taken from the warehouse's cash (MontoCaja).
create table RegCompra (
  RegCompraID int auto_increment primary key,
  TipoComprobante varchar(20) not null default '',
  NroRegCompra varchar(30) not null,
  FecRegComprobante date not null,
  MonedaComprobante varchar(10) not null,
  TCambioComprobante double not null default 1,
  SubTotal double not null default 0,
  IGVComprobante double not null default 0,
  Total double not null default 0,
  RUCProvedor varchar(11) not null default '',
  ProvCiudad varchar(50) not null default '',
  RUCTransportista varchar(11) not null default '',
  CostoTrans double not null default 0,
  EstadoPago varchar(20) not null default '',
  IGV double not null default 0,
  ImporteTotal double not null default 0,
  DescuentoDoc double not null default 0,
  IncluyeIGV varchar(2) not null default '',
  DatosAlmacenID int not null references DatosAlmacen(DatosAlmacenID),
  NroGuiaR varchar(30) not null default '',
  FecFlete date null,
  TipoDocFlete varchar(20) not null default '',
  NroDocFlete varchar(30) not null default '',
  MontoCaja double not null default 0
);

-- The history of each warehouse: one row per purchase line, with the quantity in the unit bought
-- (its stock effect is Cantidad x Unidad.Rendimiento), the line cost and the prices set.
create table HistorialAlmacen (
  HistorialAlmacenID int auto_increment primary key,
  RegCompraID int not null references RegCompra(RegCompraID),
  ProductoID int not null references Producto(ProductoID),
  UnidadID int not null references Unidad(UnidadID),
  DatosAlmacenID int not null references DatosAlmacen(DatosAlmacenID),
  FecReg date not null,
  Cantidad double not null,
  CostoTotal double not null default 0,
  PrecioVenta double not null default 0,
  DescuentoMax double not null default 0,
  TasaCambio double not null default 1,
  TipoDoc varchar(2) not null default ''
);

-- Serial numbers of the products bought (RegCompraID), available (ACTIVO) until a sale note takes them.
create table Serie (
  SerieID int auto_increment primary key,
  ProductoID int not null references Producto(ProductoID),
  DatosAlmacenID int not null references DatosAlmacen(DatosAlmacenID),
  NroSerie varchar(60) not null,
  GarantiaProvedor varchar(60) not null default '',
  RegCompraID int null,
  Estado varchar(20) not null default 'ACTIVO',
  FecSalidaSerie date null,
  TipoComprobanteVenta varchar(20) null,
  ComprobanteIDVenta int null
);

-- == Mantenimiento ==

-- A client blocked from the next-visit list has Estado 'BLOQUEADO' and the reason here.
alter table Cliente add MotivoBloqueo varchar(300) not null default '';

create table TipoManto (
  TipoMantoID int auto_increment primary key,
  TipoManto varchar(50) not null
);

insert into TipoManto (TipoManto) values ('PREVENTIVO'), ('CORRECTIVO'), ('INSTALACION');

-- A maintenance visit to one address of a client: the service type, the product or service done,
-- its date (FecEmision), the next visit's date and what it cost; PENDIENTE until ATENDIDO.
create table Manto (
  idManto int auto_increment primary key,
  ClienteID int not null references Cliente(ClienteID),
  DirecID int not null references DireccionCliente(DirecID),
  TipoMantoID int not null references TipoManto(TipoMantoID),
  ProductoID int not null references Producto(ProductoID),
  FecEmision date not null,
  FecProxManto date not null,
  Monto double not null default 0,
  Ocurrencia varchar(300) not null default '',
  Estado varchar(20) not null default 'PENDIENTE',
  EmpleadoID int null references Empleado(EmpleadoID),
  DatosAlmacenID int null references DatosAlmacen(DatosAlmacenID)
);

-- == Servicios, herramientas, vehiculos, ensamblados ==

-- The shop's own tools and vehicles (not for sale).
create table Herramienta (
  HerramientaID int auto_increment primary key,
  Nombre varchar(100) not null,
  Descripcion varchar(200) not null default '',
  Cantidad int not null default 0
);

create table Vehiculo (
  VehiculoID int auto_increment primary key,
  Placa varchar(10) not null,
  Marca varchar(50) not null default '',
  Modelo varchar(50) not null default '',
  Descripcion varchar(200) not null default ''
);

-- The parts of an assembled product: which product and how many of it.
create table ProductoEnsamblado (
  ProductoEnsambladoID int auto_increment primary key,
  ProductoID int not null references Producto(ProductoID),
  ParteID int not null references Producto(ProductoID),
  Cantidad double not null
);

-- A service is a product of Tipo 'SERVICIO' (its units in Unidad, its text in Descripcion), sold at
-- Costo, with CostoManoObra its labour cost.
create table Servicio (
  ServicioID int auto_increment primary key,
  ProductoID int not null references Producto(ProductoID),
  Costo double not null default 0,
  CostoManoObra double not null default 0
);

-- == Filas para empezar ==

insert into DatosAlmacen (Nombre, Direccion) values ('TIENDA PRINCIPAL', 'AV. PRINCIPAL 100');
insert into Cargo (Cargo) values ('ADMINISTRADOR'), ('VENDEDOR');
insert into Area (Nombre, Descripcion) values ('ADMINISTRACION', 'SIN DESCRIPCION');
insert into Empleado (Nombre, DNI, AreaID, FecReg, DatosAlmacenID) values ('ADMINISTRADOR DEL SISTEMA', '00000001', 1, curdate(), 1);
insert into Usuario (NombreUsuario, Clave, EmpleadoID, CargoID, DatosAlmacenID) values ('admin', sha2('admin', 256), 1, 1, 1);
insert into Temporal (TasaCambio, IGV, MonedaVentas) values (3.5, 18, 'SOLES');
-- A sale note saved with no client is filed under client 1, address 1.
insert into Cliente (Nombre, FecReg) values ('CLIENTES VARIOS', curdate());
insert into DireccionCliente (ClienteID, Direccion) values (1, 'SIN DIRECCION');
