-- Tables of the program (MariaDB/MySQL, lower_case_table_names=1, sql_mode NO_ENGINE_SUBSTITUTION).
-- Loaded by db/iniciar.sh, which drops and creates the database first.
create database if not exists renrira character set utf8mb4;
create user if not exists 'renrira'@'localhost' identified by 'renrira2017';
create user if not exists 'renrira'@'127.0.0.1' identified by 'renrira2017';
grant all on renrira.* to 'renrira'@'localhost';
grant all on renrira.* to 'renrira'@'127.0.0.1';
use renrira;

create table Version (idVersion int not null primary key, Ver varchar(20) not null, descripcion varchar(200) not null default '');
create table version_detalle (idtbcentros int not null, idversion int not null, ver varchar(20) not null,
  tipo int not null, accion text not null);

create table usuarios (idusuarios int not null auto_increment primary key, usuario varchar(40) not null unique,
  password varchar(40) collate utf8mb4_bin not null, nombre varchar(120) not null, idempleado int not null, tipo_acceso int not null,
  tipo_materia varchar(10) not null default '', status int not null default 1);

create table ciclo_escolar (idciclo_escolar int not null primary key, fecha_inicio date not null,
  fecha_fin date not null, status int not null default 1, ciclo_escolar varchar(20) not null default '');
create table agenda (idagenda int not null primary key, numero int not null, anio int not null,
  descrip varchar(20) not null, bimestre int not null, proceso_automatico char(1) not null default 'N',
  tipo_agenda char(1) not null, fecha_inicio datetime not null, fecha_final datetime not null);

create table grupos (idgrupos int not null primary key, grado varchar(20) not null, descripcion varchar(60) not null,
  idcarreras int not null);
create table materias_internas (idmaterias int not null primary key, materia varchar(80) not null);
create table materias_rubros (idrubros int not null primary key, rubro varchar(60) not null, promedia int not null default 1);
create table materias_detalle (idmaterias int not null, idrubros int not null, orden int not null,
  primary key (idmaterias, idrubros));
create table materias_profesor (idtbcentros int not null, idciclo_escolar int not null, idempleado int not null,
  idgrupos int not null, idmaterias int not null, primary key (idtbcentros, idciclo_escolar, idempleado, idgrupos, idmaterias));

create table alumnos (clave varchar(7) not null, nombre varchar(80) not null, apaterno varchar(80) not null,
  amaterno varchar(80) not null, idtbcentros int not null, idciclo_escolar int not null, idcarreras int not null,
  idgrupos int not null, status int not null default 1, primary key (clave, idtbcentros, idciclo_escolar));
create table cambio_ciclo (idtbcentros int not null, idgrupos_act int not null, idgrupos_nvo int not null,
  idcarreras_nvo int not null, primary key (idtbcentros, idgrupos_act));

create table calificaciones (clave varchar(7) not null, idtbcentros int not null, idciclo_escolar int not null,
  idcarreras int not null, idgrupos int not null, bimestre int not null, idmaterias int not null,
  calificacion decimal(5,2) not null default 0, fecha date, procesada char(1) not null default 'N', last_update datetime,
  primary key (clave, idtbcentros, idciclo_escolar, bimestre, idmaterias));
create table calificaciones_detalle (idciclo_escolar int not null, idtbcentros int not null, clave varchar(7) not null,
  idcarreras int not null, idgrupos int not null, bimestre int not null, idmaterias int not null, idrubros int not null,
  calificacion varchar(10) not null default '', fecha date, last_update datetime,
  primary key (clave, idtbcentros, idciclo_escolar, bimestre, idmaterias, idrubros));

create table lms_asistencias (idtbcentros int not null, idciclo_escolar int not null, clave varchar(7) not null,
  idgrupos int not null, idmaterias int not null, fecha date not null, asistencia tinyint(1) not null default 1,
  titulo varchar(120) not null default '', anotacion text not null default '', last_update datetime,
  primary key (idtbcentros, idciclo_escolar, clave, idgrupos, idmaterias, fecha));
create table anotaciones (idanotaciones int not null auto_increment primary key, idtbcentros int not null,
  idciclo_escolar int not null, idgrupos int not null, clave varchar(7) not null, idempleado int not null,
  fecha date not null, anotacion text not null, last_update datetime);

create table tareas (OID int not null auto_increment primary key, AllDay tinyint(1) not null default 0,
  Created datetime not null, finish datetime not null, Description text, Label int not null default 0,
  Location varchar(100), Recurrence text not null default '', Reminder text not null default '',
  Status int not null default 0, Subject varchar(200), AppointmentType int not null default 0, Employee int not null,
  OptimisticLockField int not null default 0, GCRecord int not null default 0, last_update datetime);
create table notasrapidas (idNotas int not null auto_increment primary key, redaccion text not null,
  fecha datetime not null, status int not null default 1, last_update datetime not null, idEmpleado int not null);
