-- The smallest data with which the program logs in and reaches each screen; dates are relative to today.
-- Teacher: user profesor, password clave123 (idempleado 10, access type 2). Centre 2, current cycle 2.
use renrira;
set @ini = date_sub(date_format(curdate(), '%Y-%m-01'), interval 3 month);

insert into Version values (9, '01.09.2017', 'Version del sistema');
insert into usuarios (usuario, password, nombre, idempleado, tipo_acceso, tipo_materia, status)
  values ('profesor', 'clave123', 'MARIA LOPEZ', 10, 2, 'A', 1);

insert into ciclo_escolar values (1, date_sub(@ini, interval 1 year), date_sub(@ini, interval 2 month), 0,
    concat(year(@ini) - 1, '-', year(@ini))),
  (2, @ini, last_day(date_add(@ini, interval 9 month)), 1, concat(year(@ini), '-', year(@ini) + 1));
-- One month row a month of the cycle, two months a period (bimestre): today falls in period 2.
insert into agenda
  select k + 1, month(d), year(d), elt(month(d), 'ENERO', 'FEBRERO', 'MARZO', 'ABRIL', 'MAYO', 'JUNIO', 'JULIO',
    'AGOSTO', 'SEPTIEMBRE', 'OCTUBRE', 'NOVIEMBRE', 'DICIEMBRE'), floor(k / 2) + 1, 'N', 'm', d,
    timestamp(last_day(d), '23:59:59')
  from (select k, date_add(@ini, interval k month) d from (select 0 k union all select 1 union all select 2
    union all select 3 union all select 4 union all select 5 union all select 6 union all select 7
    union all select 8 union all select 9) n) m;

insert into grupos values (1, '1°', 'A', 1), (2, '2°', 'B', 1), (9, '6°', 'A', 1);
insert into materias_internas values (1, 'MATEMATICAS'), (2, 'ESPAÑOL');
insert into materias_rubros values (1, 'TAREAS', 1), (6, 'CALIFICACION', 0), (9, 'EXAMEN', 0);
insert into materias_detalle values (1, 1, 1), (1, 9, 2), (1, 6, 3), (2, 1, 1), (2, 6, 2);
insert into materias_profesor values (2, 2, 10, 1, 1), (2, 2, 10, 2, 2);

insert into alumnos values ('A001', 'LUIS ALBERTO', 'GARCIA', 'PEREZ', 2, 2, 1, 1, 1),
  ('A002', 'ANA', 'BECERRA', 'LOPEZ', 2, 2, 1, 1, 1),
  ('A003', 'JORGE', 'ZAVALA', 'RUIZ', 2, 2, 1, 1, 1),
  ('A005', 'PEDRO', 'ALVAREZ', 'DIAZ', 2, 2, 1, 1, 0),
  ('A004', 'CARLA', 'MENDEZ', 'SOTO', 2, 1, 1, 9, 1),
  ('B001', 'ROSA', 'NUÑEZ', 'VEGA', 2, 2, 1, 2, 1);
-- Group 9 of the last cycle goes on as group 1: CARLA MENDEZ is listed and graded in group 1.
insert into cambio_ciclo values (2, 9, 1, 1);

insert into calificaciones values ('A001', 2, 2, 1, 1, 1, 1, 8, date_sub(curdate(), interval 40 day), 'S', now()),
  ('A002', 2, 2, 1, 1, 1, 1, 9, date_sub(curdate(), interval 40 day), 'S', now()),
  ('A003', 2, 2, 1, 1, 1, 1, 7, date_sub(curdate(), interval 40 day), 'S', now()),
  ('A004', 2, 2, 1, 1, 1, 1, 10, date_sub(curdate(), interval 40 day), 'S', now()),
  ('A001', 2, 2, 1, 1, 2, 1, 0, curdate(), 'N', now()),
  ('A002', 2, 2, 1, 1, 2, 1, 0, curdate(), 'N', now()),
  ('A003', 2, 2, 1, 1, 2, 1, 0, curdate(), 'N', now()),
  ('A004', 2, 2, 1, 1, 2, 1, 0, curdate(), 'N', now());

insert into lms_asistencias values (2, 2, 'A001', 1, 1, curdate(), 1, '', '', now()),
  (2, 2, 'A002', 1, 1, curdate(), 1, '', '', now()),
  (2, 2, 'A003', 1, 1, curdate(), 0, '', '', now()),
  (2, 2, 'A001', 1, 1, date_sub(curdate(), interval 1 day), 1, 'Tarea', 'Entrego la tarea tarde', now()),
  (2, 2, 'A001', 1, 1, date_sub(curdate(), interval 2 day), 1, 'Participacion', 'Paso al pizarron', now()),
  (2, 2, 'A001', 1, 1, date_sub(curdate(), interval 3 day), 0, 'Falta', 'No asistio', now()),
  (2, 2, 'A001', 1, 1, date_sub(curdate(), interval 4 day), 1, 'Junta de padres', 'Se cito a los padres', now());

insert into anotaciones (idtbcentros, idciclo_escolar, idgrupos, clave, idempleado, fecha, anotacion, last_update)
  values (2, 2, 1, 'A001', 10, date_sub(curdate(), interval 2 day), 'Trabaja bien en equipo', now());
insert into notasrapidas (redaccion, fecha, status, last_update, idEmpleado)
  values ('Revisar las tareas del 1° A', now(), 1, now(), 10);
insert into tareas (AllDay, Created, finish, Description, Label, Location, Status, Subject, Employee, GCRecord, last_update)
  values (0, timestamp(date_add(curdate(), interval 1 day), '10:00:00'),
    timestamp(date_add(curdate(), interval 1 day), '11:00:00'), 'Sala de maestros', 2, '', 2, 'Junta de academia', 10, 0, now());
