-- The database and tables that datachk uploads to: one text column for each name in
-- the MysqlFieldNames of PapersFieldRules.cs, in its order.
CREATE DATABASE IF NOT EXISTS datachk CHARACTER SET utf8mb4;
USE datachk;

CREATE TABLE IF NOT EXISTS doctor_paper (
    auth_no text, auth_realname text, auth_sex text, birthday text, nationality text,
    paper_cn_title text, paper_en_title text, cn_keywords text, en_keywords text, total_pages text,
    doc_file_path text, pdf_file_path text, rank_score text, entry_date text, oral_date text,
    acquire_degree_date text, discipline_code_1 text, discipline_name_1 text,
    discipline_code_2 text, discipline_name_2 text, research_fields text, lead_auth text,
    other_auth text, sci_nums text, ei_nums text, ssci_nums text, istp_nums text, patent_nums text,
    study_means text, undergraduate_school text, master_school text, auth_company text,
    auth_address text, auth_postcode text, auth_mobphone text, auth_qualification text,
    auth_position text, tutor text, tutor_birthday text, tutor_sex text,
    tutor_final_qualification text, tutor_highest_degree text, is_academician text,
    doctoral_tutor_date text, tutor_mobphone text, parttime_company text,
    tutor_research_fields text, helpers text, in_master_helpers text, in_doctor_helpers text,
    master_helpers text, doctor_helpers text, company_name text, company_code text,
    company_address text, company_postcode text, company_linker text, company_telphone text,
    company_fax text, company_mobphone text, company_email text, note text
);

CREATE TABLE IF NOT EXISTS master_paper (
    auth_no text, auth_realname text, auth_sex text, auth_birthday text, auth_nationality text,
    paper_cn_title text, paper_en_title text, cn_keywords text, en_keywords text, total_pages text,
    doc_file_path text, pdf_file_path text, rank_score text, entry_date text, oral_date text,
    acquire_degree_date text, discipline_code_1 text, discipline_name_1 text,
    discipline_code_2 text, discipline_name_2 text, research_fields text, lead_auth text,
    other_auth text, sci_nums text, ei_nums text, ssci_nums text, istp_nums text, patent_nums text,
    study_means text, undergraduate_school text, master_school text, auth_company text,
    auth_address text, auth_postcode text, auth_mobphone text, auth_qualification text,
    auth_position text, tutor text, tutor_research_field text, company_name text,
    company_code text, company_address text, company_postcode text, company_linker text,
    company_telphone text, company_fax text, company_mobphone text, company_email text, note text
);

CREATE TABLE IF NOT EXISTS bachelor_paper (
    discipline_code_1 text, discipline_name_1 text, discipline_code_2 text, discipline_name_2 text,
    speciality_note text, rank text, self_speciality text, company_code text, company_name text,
    dept_name text, auth_no text, auth_realname text, tutor text, paper_title text,
    pdf_file_path text, cn_keywords text, en_keywords text, total_pages text, note text
);
