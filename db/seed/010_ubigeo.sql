-- Peru's departments, provinces and districts used by the customer and warehouse screens (the Lima area; extend as needed).
INSERT INTO departamento VALUES (15, 'LIMA'), (4, 'AREQUIPA'), (7, 'CALLAO');
INSERT INTO provincia VALUES (1501, 15, 'LIMA'), (1502, 15, 'BARRANCA'), (401, 4, 'AREQUIPA'), (701, 7, 'CALLAO');
INSERT INTO distrito VALUES (150101, 1501, 'LIMA'), (150122, 1501, 'MIRAFLORES'), (150130, 1501, 'SAN BORJA'),
    (150201, 1502, 'BARRANCA'), (40101, 401, 'AREQUIPA'), (70101, 701, 'CALLAO');
