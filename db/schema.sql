-- What the absentees report reads.
CREATE TABLE IF NOT EXISTS college (
    name VARCHAR(200) NOT NULL,
    address VARCHAR(400) NOT NULL
);

CREATE TABLE IF NOT EXISTS degree (
    degree_code INT PRIMARY KEY,
    course_name VARCHAR(100) NOT NULL,
    dept_name VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS student (
    roll_no VARCHAR(30) PRIMARY KEY,
    name VARCHAR(100) NOT NULL,
    batch_year INT NOT NULL,
    degree_code INT NOT NULL REFERENCES degree (degree_code),
    semester INT NOT NULL,
    section VARCHAR(10) NOT NULL DEFAULT ''
);

-- One row for each student, date and period that was marked.
CREATE TABLE IF NOT EXISTS attendance (
    roll_no VARCHAR(30) NOT NULL REFERENCES student (roll_no),
    att_date DATE NOT NULL,
    period INT NOT NULL,
    absent BOOLEAN NOT NULL,
    PRIMARY KEY (roll_no, att_date, period)
);
