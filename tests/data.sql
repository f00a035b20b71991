-- The tests' own data: three batches, four degrees, sections A, B and none, and marks on three dates.
DELETE FROM attendance;
DELETE FROM student;
DELETE FROM degree;
DELETE FROM college;

INSERT INTO college VALUES ('Test College of Engineering', '1 College Road, Testville');

INSERT INTO degree VALUES
    (1, 'B.E', 'Computer Science'),
    (2, 'B.E', 'Electronics'),
    (3, 'B.Tech', 'Information Technology'),
    (4, 'M.E', 'Structural Engineering');

INSERT INTO student VALUES
    ('14CS01', 'Anu', 2014, 1, 2, 'A'),
    ('14CS02', 'Bala', 2014, 1, 2, 'A'),
    ('14CS03', 'Chitra', 2014, 1, 2, 'B'),
    ('14EC01', 'Divya', 2014, 2, 2, 'A'),
    ('14IT01', 'Ezhil', 2014, 3, 2, ''),
    ('13CS01', 'Faiz', 2013, 1, 4, 'A'),
    ('13ME01', 'Gopi', 2013, 4, 4, ''),
    ('15IT01', 'Hari', 2015, 3, 1, '');

INSERT INTO attendance VALUES
    ('14CS01', '2014-03-05', 1, 0), ('14CS01', '2014-03-05', 2, 1), ('14CS01', '2014-03-05', 3, 0), ('14CS01', '2014-03-05', 4, 1),
    ('14CS02', '2014-03-05', 1, 0), ('14CS02', '2014-03-05', 2, 0), ('14CS02', '2014-03-05', 3, 0), ('14CS02', '2014-03-05', 4, 0),
    ('14CS03', '2014-03-05', 1, 1), ('14CS03', '2014-03-05', 2, 0), ('14CS03', '2014-03-05', 3, 0), ('14CS03', '2014-03-05', 4, 0),
    ('14CS03', '2014-03-05', 5, 0),
    ('14EC01', '2014-03-05', 1, 0), ('14EC01', '2014-03-05', 2, 0), ('14EC01', '2014-03-05', 3, 1),
    ('14IT01', '2014-03-05', 1, 0), ('14IT01', '2014-03-05', 2, 1),
    ('13CS01', '2014-03-05', 6, 1),
    ('14CS01', '2014-03-06', 1, 1), ('14CS02', '2014-03-06', 1, 0), ('14CS02', '2014-03-06', 2, 0),
    ('14CS01', '2014-04-02', 1, 1), ('14CS01', '2014-04-02', 2, 0),
    ('14CS01', '2014-05-02', 1, 1);
