-- Schema and data of the MES server stand-in, loaded into memory at its start.
CREATE TABLE process (factory_cd TEXT, minor_cd TEXT, minor_nm TEXT);
CREATE TABLE work_center (factory_cd TEXT, process_cd TEXT, wc_cd TEXT, wc_nm TEXT);
CREATE TABLE facility (factory_cd TEXT, process_cd TEXT, wc_cd TEXT, job_cd TEXT, facility_cd TEXT, facility_nm TEXT);
CREATE TABLE operator (factory_cd TEXT, process_cd TEXT, user_id TEXT, emp_desc TEXT);
CREATE TABLE lot (factory_cd TEXT, lot_no TEXT, wk_ord_no TEXT, bp_nm TEXT, item_cd TEXT);
CREATE TABLE mixing_step (item_cd TEXT, wc_cd TEXT, seq INTEGER, minor_nm TEXT, summer_min INTEGER, job_cd TEXT);
CREATE TABLE condition (item_cd TEXT, cond_set TEXT, seq INTEGER, ud_minor_nm TEXT, value1 TEXT, ud_minor_nm1 TEXT, value2 TEXT);
CREATE TABLE temperature (factory_cd TEXT, ddata TEXT, ddata1 TEXT, ddata2 TEXT);
CREATE TABLE work_result (result_no INTEGER PRIMARY KEY AUTOINCREMENT, factory_cd TEXT, prodt_order_no TEXT, opr_no TEXT, job_cd TEXT,
    wc_cd TEXT, facility_cd TEXT, user_id TEXT, real_start_dt TEXT, real_end_dt TEXT, end_user_id TEXT);
CREATE TABLE download_file (pgm_group TEXT, file_nm TEXT, file_ver INTEGER, id TEXT);
CREATE TABLE common_file (file_nm TEXT, file_ver TEXT, id TEXT);

INSERT INTO process VALUES
 ('P100', '10', '준비'), ('P100', '20', '배합'), ('P100', '30', '성형'), ('P100', '40', '조립'), ('P100', '50', '완성'),
 ('P200', '10', '준비'), ('P200', '20', '배합'), ('P200', '50', '완성');

INSERT INTO work_center VALUES
 ('P100', '20', 'WC21', '롤러믹싱 작업장'), ('P100', '20', 'WC22', '니더 작업장'), ('P100', '30', 'WC31', '성형 작업장'),
 ('P200', '20', 'WC21', '2공장 롤러믹싱');

INSERT INTO facility VALUES
 ('P100', '20', 'WC21', 'R31', 'RM01', '믹싱롤러 1호기'), ('P100', '20', 'WC21', 'R31', 'RM03', '믹싱롤러 3호기'),
 ('P100', '20', 'WC21', 'R32', 'RM02', '믹싱롤러 2호기'), ('P100', '20', 'WC21', 'R33', 'RM04', '믹싱롤러 4호기'),
 ('P100', '20', 'WC22', 'R31', 'KN01', '니더 1호기'), ('P200', '20', 'WC21', 'R31', 'RM11', '2공장 롤러 1호기');

INSERT INTO operator VALUES
 ('P100', '20', 'U001', '김철수'), ('P100', '20', 'U002', '이영희'), ('P100', '20', 'U003', '박민수'),
 ('P100', '30', 'U101', '최성형'), ('P200', '20', 'U201', '정이공');

INSERT INTO lot VALUES
 ('P100', 'L20261214001', 'WO-20261214-01', '한국타이어', 'CMP-A100'),
 ('P100', 'L20261214002', 'WO-20261214-02', '대한고무', 'CMP-B200'),
 ('P100', 'L20261214003', 'WO-20261214-03', '대한고무', 'CMP-B200'),
 ('P100', 'L20261214004', 'WO-20261214-04', '한국타이어', 'CMP-B200'),
 ('P100', 'L20261214005', 'WO-20261214-05', '한국타이어', 'CMP-B200'),
 ('P100', 'L20261214006', 'WO-20261214-06', '대한고무', 'CMP-A100'),
 ('P100', 'L20261214007', 'WO-20261214-07', '대한고무', 'CMP-A100'),
 ('P100', 'L20261214008', 'WO-20261214-08', '한국타이어', 'CMP-A100'),
 ('P200', 'L20261214101', 'WO-20261214-11', '서울벨트', 'CMP-A100');

-- SUMMER_MIN is in seconds. CMP-B200's first roll is short, for trying the countdown's end.
INSERT INTO mixing_step VALUES
 ('CMP-A100', 'WC21', 1, '원료고무 투입', 60, 'R12'), ('CMP-A100', 'WC21', 2, '롤라믹싱 1차', 210, 'R31'),
 ('CMP-A100', 'WC21', 3, '롤라믹싱 2차', 180, 'R32'), ('CMP-A100', 'WC21', 4, '롤라믹싱 3차', 150, 'R33'),
 ('CMP-B200', 'WC21', 1, '롤라믹싱 1차', 3, 'R31'), ('CMP-B200', 'WC21', 2, '롤라믹싱 2차', 240, 'R32'),
 ('CMP-B200', 'WC21', 3, '롤라믹싱 3차', 200, 'R33');

INSERT INTO condition VALUES
 ('CMP-A100', '007', 1, '롤간격', '3', ' ~ ', '5'), ('CMP-A100', '007', 2, '냉각수', '60', ' ~ ', '70'),
 ('CMP-A100', '008', 1, '롤간격', '2', ' ~ ', '4'), ('CMP-A100', '008', 2, '냉각수', '55', ' ~ ', '65'),
 ('CMP-A100', '009', 1, '롤간격', '1', ' ~ ', '3'), ('CMP-A100', '009', 2, '냉각수', '50', ' ~ ', '60'),
 ('CMP-B200', '007', 1, '롤속도', '18', ' ~ ', '22'), ('CMP-B200', '007', 2, '냉각수', '45', ' ~ ', '55'),
 ('CMP-B200', '008', 1, '냉각수', '40', ' ~ ', '50'), ('CMP-B200', '009', 1, '냉각수', '35', ' ~ ', '45');

INSERT INTO temperature VALUES ('P100', '18.5', '24.1', '62.3'), ('P200', '17.0', '22.4', '58.9');

INSERT INTO download_file VALUES
 ('MIX3', 'WinControl.dll', 2, '1001'), ('MIX3', 'TGSControl.dll', 3, '1002'), ('MIX1', 'Weigher.dll', 9, '2001');

INSERT INTO common_file VALUES ('WinControl.dll', '2', '1001'), ('TGSControl.dll', '1', '1002');
