-- The site's database for MariaDB: run.sh loads it at every start; it keeps stored data.
CREATE DATABASE IF NOT EXISTS training CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'training'@'%' IDENTIFIED BY 'training';
GRANT ALL PRIVILEGES ON training.* TO 'training'@'%';
USE training;

CREATE TABLE IF NOT EXISTS companies (
    id INT AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(255) NOT NULL, addr TEXT NOT NULL, city VARCHAR(100) NOT NULL, state VARCHAR(100) NOT NULL,
    pin VARCHAR(20) NOT NULL, contactPerson VARCHAR(255) NOT NULL, phnNo BIGINT NOT NULL, contactNo BIGINT NOT NULL,
    email VARCHAR(255) NOT NULL, website VARCHAR(255) NOT NULL, userName VARCHAR(100) NOT NULL, pwd VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS StuRegTable (
    id INT AUTO_INCREMENT PRIMARY KEY,
    fname VARCHAR(100) NOT NULL, lname VARCHAR(100) NOT NULL, addr TEXT NOT NULL, city VARCHAR(100) NOT NULL,
    state VARCHAR(100) NOT NULL, pin VARCHAR(20) NOT NULL, bday DATE NOT NULL, gender VARCHAR(10) NOT NULL,
    phnNo BIGINT NOT NULL, email VARCHAR(255) NOT NULL, enrollNo VARCHAR(50) NOT NULL, userName VARCHAR(100) NOT NULL,
    pwd VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS education (
    id INT AUTO_INCREMENT PRIMARY KEY,
    clgName VARCHAR(255) NOT NULL, enrollNo VARCHAR(50) NOT NULL, sem VARCHAR(20) NOT NULL, education VARCHAR(100) NOT NULL,
    branch VARCHAR(100) NOT NULL, passedYr VARCHAR(20) NOT NULL, cpi DOUBLE NOT NULL, cgpa DOUBLE NOT NULL,
    skill VARCHAR(255) NOT NULL, extraSkill VARCHAR(255) NOT NULL, stuId INT NOT NULL,
    fileName VARCHAR(255), fileType VARCHAR(100), fileData LONGBLOB
);

CREATE TABLE IF NOT EXISTS jobTable (
    jobId INT AUTO_INCREMENT PRIMARY KEY,
    compId INT NOT NULL, compName VARCHAR(255) NOT NULL, category VARCHAR(100) NOT NULL, requiredSkill VARCHAR(100) NOT NULL,
    role VARCHAR(100) NOT NULL, Qual VARCHAR(100) NOT NULL, exSkill VARCHAR(255) NOT NULL, maxAge INT NOT NULL,
    salary VARCHAR(100) NOT NULL, location VARCHAR(100) NOT NULL, workingHour VARCHAR(100) NOT NULL, jobDesc TEXT NOT NULL,
    lastDate VARCHAR(20) NOT NULL, posted DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

DELIMITER //

CREATE OR REPLACE PROCEDURE TrainingProcedure(action VARCHAR(50), name VARCHAR(255), addr TEXT, city VARCHAR(100),
    state VARCHAR(100), pin VARCHAR(20), contactPerson VARCHAR(255), phnNo BIGINT, contactNo BIGINT, email VARCHAR(255),
    website VARCHAR(255), userName VARCHAR(100), pwd VARCHAR(100))
BEGIN
    IF action = 'insert' THEN
        INSERT INTO companies (name, addr, city, state, pin, contactPerson, phnNo, contactNo, email, website, userName, pwd)
        VALUES (name, addr, city, state, pin, contactPerson, phnNo, contactNo, email, website, userName, pwd);
    END IF;
END //

CREATE OR REPLACE PROCEDURE companyProcedure(action VARCHAR(50), id INT)
BEGIN
    IF action = 'select' THEN
        SELECT * FROM companies c WHERE c.id = id;
    END IF;
END //

CREATE OR REPLACE PROCEDURE compLoginProcedure(action VARCHAR(50))
BEGIN
    IF action = 'select' THEN
        SELECT c.id, c.userName, c.pwd FROM companies c;
    END IF;
END //

CREATE OR REPLACE PROCEDURE stuProcedure(action VARCHAR(50), id INT, fname VARCHAR(100), lname VARCHAR(100), addr TEXT,
    city VARCHAR(100), state VARCHAR(100), pin VARCHAR(20), bday DATE, gender VARCHAR(10), phnNo BIGINT,
    email VARCHAR(255), enrollNo VARCHAR(50), userName VARCHAR(100), pwd VARCHAR(100))
BEGIN
    IF action = 'insert' THEN
        INSERT INTO StuRegTable (fname, lname, addr, city, state, pin, bday, gender, phnNo, email, enrollNo, userName, pwd)
        VALUES (fname, lname, addr, city, state, pin, bday, gender, phnNo, email, enrollNo, userName, pwd);
    ELSEIF action = 'select' THEN
        SELECT * FROM StuRegTable s WHERE s.id = id;
    END IF;
END //

CREATE OR REPLACE PROCEDURE loginProcedure(action VARCHAR(50))
BEGIN
    IF action = 'select' THEN
        SELECT s.id, s.userName, s.enrollNo, s.pwd,
            COALESCE((SELECT e.skill FROM education e WHERE e.stuId = s.id LIMIT 1), '') AS skill
        FROM StuRegTable s;
    END IF;
END //

CREATE OR REPLACE PROCEDURE EduProcedure(action VARCHAR(50), clgName VARCHAR(255), enrollNo VARCHAR(50), sem VARCHAR(20),
    education VARCHAR(100), branch VARCHAR(100), passedYr VARCHAR(20), cpi DOUBLE, cgpa DOUBLE, skill VARCHAR(255),
    extraSkill VARCHAR(255), fileName VARCHAR(255), fileType VARCHAR(100), fileData LONGBLOB, stuId INT)
BEGIN
    IF action = 'insert' THEN
        INSERT INTO education (clgName, enrollNo, sem, education, branch, passedYr, cpi, cgpa, skill, extraSkill, stuId,
            fileName, fileType, fileData)
        VALUES (clgName, enrollNo, sem, education, branch, passedYr, cpi, cgpa, skill, extraSkill, stuId,
            fileName, fileType, fileData);
    ELSEIF action = 'select' THEN
        SELECT e.enrollNo, e.stuId FROM education e;
    ELSEIF action = 'selectStudents' THEN
        SELECT e.enrollNo, e.stuId, e.clgName, e.skill FROM education e WHERE e.skill LIKE CONCAT('%', skill, '%');
    ELSEIF action = 'getEduData' THEN
        SELECT e.id, e.clgName, e.enrollNo, e.sem, e.education, e.branch, e.passedYr, e.cpi, e.cgpa, e.skill,
            e.extraSkill, e.stuId
        FROM education e WHERE e.enrollNo = enrollNo;
    ELSEIF action = 'getResume' THEN
        SELECT e.fileName, e.fileType, e.fileData FROM education e WHERE e.enrollNo = enrollNo;
    END IF;
END //

CREATE OR REPLACE PROCEDURE jobProcedure(action VARCHAR(50), jobId INT, compId INT, compName VARCHAR(255),
    category VARCHAR(100), requiredSkill VARCHAR(255), role VARCHAR(100), Qual VARCHAR(100), exSkill VARCHAR(255),
    maxAge INT, salary VARCHAR(100), location VARCHAR(100), workingHour VARCHAR(100), jobDesc TEXT, lastDate VARCHAR(20))
BEGIN
    IF action = 'insert' THEN
        INSERT INTO jobTable (compId, compName, category, requiredSkill, role, Qual, exSkill, maxAge, salary, location,
            workingHour, jobDesc, lastDate, posted)
        VALUES (compId, compName, category, requiredSkill, role, Qual, exSkill, maxAge, salary, location,
            workingHour, jobDesc, lastDate, NOW());
    ELSEIF action = 'select' THEN
        SELECT * FROM jobTable j WHERE j.compId = compId ORDER BY j.jobId;
    ELSEIF action = 'update' THEN
        UPDATE jobTable j SET j.compName = compName, j.category = category, j.requiredSkill = requiredSkill,
            j.role = role, j.Qual = Qual, j.exSkill = exSkill, j.maxAge = maxAge, j.salary = salary,
            j.location = location, j.workingHour = workingHour, j.jobDesc = jobDesc, j.lastDate = lastDate
        WHERE j.jobId = jobId;
    ELSEIF action = 'selectSpecificJob' OR action = 'selectJobById' THEN
        SELECT * FROM jobTable j WHERE j.jobId = jobId;
    ELSEIF action = 'selectJob' THEN
        SELECT j.compName, j.jobId FROM jobTable j WHERE LOCATE(j.requiredSkill, requiredSkill) > 0;
    ELSEIF action = 'selectJobByCompName' THEN
        SELECT * FROM jobTable j WHERE j.compName LIKE CONCAT('%', compName, '%');
    END IF;
END //

DELIMITER ;
