-- Schema of database `zdyg`, written from the SQL in EvmeZa/src, the XPO classes in
-- EvmeZa/src/XpoBuffer and the raw SQL in TorneDex/src.
-- Load as root:  mysql -uroot < EvmeZa/sql/schema.sql   (drops and recreates `zdyg`).
--
-- Column rules: ids and short strings VARCHAR (utf8mb4), free texts TEXT; numbers and flags
-- NOT NULL DEFAULT 0 (the code reads them with Convert.ToXxx); enums INT; datetimes NULL.
-- Each id column is a key, because the code writes with REPLACE INTO.

DROP DATABASE IF EXISTS zdyg;
CREATE DATABASE zdyg DEFAULT CHARACTER SET utf8mb4;
USE zdyg;

-- ---------------------------------------------------------------------------------------------
-- Numbering and configuration

-- GenerateKey (EvmeZa.KeysMaterialsAndRights.cs): one row per period (`date` = yyyyMMdd, yyyyMM or yyyy), one counter
-- column per [IdGeneration] name (GalvaDor.Core) plus `misc` (GenerateMiscKey).
CREATE TABLE `serial_number` (
  `date`                  VARCHAR(8)   NOT NULL,
  `cash_bill`             INT NOT NULL DEFAULT 0,
  `client`                INT NOT NULL DEFAULT 0,
  `contact`               INT NOT NULL DEFAULT 0,
  `credit_bill`           INT NOT NULL DEFAULT 0,
  `employee`              INT NOT NULL DEFAULT 0,
  `material`              INT NOT NULL DEFAULT 0,
  `material_consume`      INT NOT NULL DEFAULT 0,
  `material_flow`         INT NOT NULL DEFAULT 0,
  `material_inventory`    INT NOT NULL DEFAULT 0,
  `material_usage`        INT NOT NULL DEFAULT 0,
  `misc`                  INT NOT NULL DEFAULT 0,
  `order`                 INT NOT NULL DEFAULT 0,
  `order_contact`         INT NOT NULL DEFAULT 0,
  `out_sourced_process`   INT NOT NULL DEFAULT 0,
  `out_sourced_task`      INT NOT NULL DEFAULT 0,
  `prepay_bill`           INT NOT NULL DEFAULT 0,
  `process`               INT NOT NULL DEFAULT 0,
  `refund_bill`           INT NOT NULL DEFAULT 0,
  `settlement_bill`       INT NOT NULL DEFAULT 0,
  `standard_process`      INT NOT NULL DEFAULT 0,
  `supplier`              INT NOT NULL DEFAULT 0,
  `task`                  INT NOT NULL DEFAULT 0,
  `transfer_account_bill` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`date`)
);

CREATE TABLE `soft_config` (
  `config_id`          VARCHAR(64) NOT NULL,
  `config_time`        DATETIME NULL,
  `index_limit`        VARCHAR(16) NULL,
  `can_change_hanlder` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`config_id`)
);

CREATE TABLE `server_state` (
  `soft_ver`   VARCHAR(64) NOT NULL,
  `dog_ver`    INT NOT NULL DEFAULT 0,
  `login_time` DATETIME NULL,
  `exit_time`  DATETIME NULL,
  PRIMARY KEY (`soft_ver`)
);

CREATE TABLE `object_state` (
  `object_id` VARCHAR(64) NOT NULL,
  `save_time` DATETIME NULL,
  PRIMARY KEY (`object_id`)
);

CREATE TABLE `custom_remark_type` (
  `remark_tag`         INT NOT NULL,
  `custom_remark_name` VARCHAR(255) NULL,
  `is_showing`         TINYINT(1) NOT NULL DEFAULT 0,
  `is_selectitem`      TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`remark_tag`)
);

CREATE TABLE `notification` (
  `notification_id` VARCHAR(64) NOT NULL,
  `text`            TEXT NULL,
  `sender_id`       VARCHAR(64) NULL,
  `receiver_id`     VARCHAR(64) NULL,
  `loading`         TINYINT(1) NOT NULL DEFAULT 0,
  `order_id`        VARCHAR(64) NULL,
  `send_time`       DATETIME NULL,
  PRIMARY KEY (`notification_id`)
);

-- ---------------------------------------------------------------------------------------------
-- Staff and permissions

CREATE TABLE `employee` (
  `employee_id` VARCHAR(64) NOT NULL,
  `name`        VARCHAR(255) NULL,
  `phone`       VARCHAR(255) NULL,
  `gender`      VARCHAR(16) NULL,
  `address`     VARCHAR(255) NULL,
  `position`    VARCHAR(255) NULL,
  -- XpoEmployee maps Posittion to `postition`; the SQL reads and writes `position`.
  `postition`   VARCHAR(255) AS (`position`) VIRTUAL,
  `nickname`    VARCHAR(255) NULL,
  `password`    VARCHAR(255) NULL,
  `is_locked`   TINYINT(1) NOT NULL DEFAULT 0,
  `is_dimissed` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`employee_id`)
);

-- Only truncated by InitSystemData; the code names no column of it.
CREATE TABLE `employee_score` (
  `employee_score_id` INT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`employee_score_id`)
);

CREATE TABLE `permission_meta_class` (
  `class_name` VARCHAR(128) NOT NULL,
  `sequence`   INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`class_name`)
);

CREATE TABLE `permission_meta_property` (
  `class_name`    VARCHAR(128) NOT NULL,
  `property_name` VARCHAR(128) NOT NULL,
  `sequence`      INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`class_name`, `property_name`)
);

-- value_type: 0 bit, 1 byte, 2 int, 3 long, 9 string (IAccessControl.cs).
CREATE TABLE `permission_meta_misc` (
  `name`          VARCHAR(128) NOT NULL,
  `value_type`    INT NOT NULL DEFAULT 0,
  `default_value` VARCHAR(255) NULL,
  PRIMARY KEY (`name`)
);

CREATE TABLE `user_permission_global` (
  `user_id` VARCHAR(64) NOT NULL,
  `access`  INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`user_id`)
);

CREATE TABLE `user_permission_class` (
  `user_id`    VARCHAR(64) NOT NULL,
  `class_name` VARCHAR(128) NOT NULL,
  `access`     INT NOT NULL DEFAULT 0,
  `sequence`   INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`user_id`, `class_name`)
);

CREATE TABLE `user_permission_property` (
  `user_id`       VARCHAR(64) NOT NULL,
  `class_name`    VARCHAR(128) NOT NULL,
  `property_name` VARCHAR(128) NOT NULL,
  `access`        INT NOT NULL DEFAULT 0,
  `sequence`      INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`user_id`, `class_name`, `property_name`)
);

CREATE TABLE `user_permission_misc` (
  `user_id` VARCHAR(64) NOT NULL,
  `name`    VARCHAR(128) NOT NULL,
  `value`   VARCHAR(255) NULL,
  PRIMARY KEY (`user_id`, `name`)
);

-- SaveUserRole(int, ...) and EditUserRolePermissionsForm (Convert.ToInt32) use an int id.
CREATE TABLE `user_role` (
  `user_role_id` INT NOT NULL,
  `name`         VARCHAR(255) NULL,
  PRIMARY KEY (`user_role_id`)
);

CREATE TABLE `user_role_permission_global` (
  `user_role_id` VARCHAR(64) NOT NULL,
  `access`       INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`user_role_id`)
);

CREATE TABLE `user_role_permission_class` (
  `user_role_id` VARCHAR(64) NOT NULL,
  `class_name`   VARCHAR(128) NOT NULL,
  `access`       INT NOT NULL DEFAULT 0,
  `sequence`     INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`user_role_id`, `class_name`)
);

CREATE TABLE `user_role_permission_property` (
  `user_role_id`  VARCHAR(64) NOT NULL,
  `class_name`    VARCHAR(128) NOT NULL,
  `property_name` VARCHAR(128) NOT NULL,
  `access`        INT NOT NULL DEFAULT 0,
  `sequence`      INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`user_role_id`, `class_name`, `property_name`)
);

CREATE TABLE `user_role_permission_misc` (
  `user_role_id` VARCHAR(64) NOT NULL,
  `name`         VARCHAR(128) NOT NULL,
  `value`        VARCHAR(255) NULL,
  PRIMARY KEY (`user_role_id`, `name`)
);

-- ---------------------------------------------------------------------------------------------
-- Clients and suppliers

-- New ids are "top id + 1" from ORDER BY id DESC read as int (SaveClientCategory), so the id is
-- numeric to make that ordering numeric.
CREATE TABLE `client_category` (
  `client_category_id` INT NOT NULL,
  `name`               VARCHAR(255) NULL,
  PRIMARY KEY (`client_category_id`)
);

CREATE TABLE `client` (
  `client_id`               VARCHAR(64) NOT NULL,
  `user_defined_id`         VARCHAR(255) NULL,
  `client_category_id`      VARCHAR(64) NULL,
  `name`                    VARCHAR(255) NULL,
  `address`                 VARCHAR(255) NULL,
  `phone`                   VARCHAR(255) NULL,
  `fax`                     VARCHAR(255) NULL,
  `type`                    VARCHAR(64) NULL,
  `default_contact_id`      VARCHAR(64) NULL,
  `remark`                  TEXT NULL,
  `can_borrow_account`      TINYINT(1) NOT NULL DEFAULT 0,
  `can_prepay`              TINYINT(1) NOT NULL DEFAULT 0,
  `credit_limit`            DOUBLE NOT NULL DEFAULT 0,
  `consume_remind`          INT NOT NULL DEFAULT 0,
  `credit_remind_type`      INT NOT NULL DEFAULT 0,
  `credit_remind_day`       TEXT NULL,
  `mast_day_limit`          INT NOT NULL DEFAULT 0,
  `prepay_amount`           DOUBLE NOT NULL DEFAULT 0,
  `prepay_deduction_amount` DOUBLE NOT NULL DEFAULT 0,
  `prepay_refund_amount`    DOUBLE NOT NULL DEFAULT 0,
  PRIMARY KEY (`client_id`)
);

-- Client and supplier contacts (client_id holds either id).
CREATE TABLE `contact` (
  `contact_id` VARCHAR(64) NOT NULL,
  `client_id`  VARCHAR(64) NULL,
  `name`       VARCHAR(255) NULL,
  `phone`      VARCHAR(255) NULL,
  `position`   VARCHAR(255) NULL,
  `remark`     TEXT NULL,
  PRIMARY KEY (`contact_id`),
  KEY (`client_id`)
);

CREATE TABLE `supplier_category` (
  `supplier_category_id` INT NOT NULL,
  `name`                 VARCHAR(255) NULL,
  PRIMARY KEY (`supplier_category_id`)
);

CREATE TABLE `supplier` (
  `supplier_id`          VARCHAR(64) NOT NULL,
  `user_defined_id`      VARCHAR(255) NULL,
  `supplier_category_id` VARCHAR(64) NULL,
  `name`                 VARCHAR(255) NULL,
  `phone`                VARCHAR(255) NULL,
  `fax`                  VARCHAR(255) NULL,
  `address`              VARCHAR(255) NULL,
  `default_contact_id`   VARCHAR(64) NULL,
  `remark`               TEXT NULL,
  PRIMARY KEY (`supplier_id`)
);

-- ---------------------------------------------------------------------------------------------
-- Standard processes and prices

CREATE TABLE `standard_process_sort` (
  `standard_process_sort_id`        VARCHAR(64) NOT NULL,
  `parent_standard_process_sort_id` VARCHAR(64) NULL,
  `name`                            VARCHAR(255) NULL,
  `sequence`                        INT NOT NULL DEFAULT 0,
  `custom_remark1`                  TEXT NULL,
  `custom_remark2`                  TEXT NULL,
  `custom_remark3`                  TEXT NULL,
  `custom_remark4`                  TEXT NULL,
  PRIMARY KEY (`standard_process_sort_id`)
);

CREATE TABLE `standard_process` (
  `standard_process_id`      VARCHAR(64) NOT NULL,
  `standard_process_sort_id` VARCHAR(64) NULL,
  `name`                     VARCHAR(255) NULL,
  `unit`                     VARCHAR(64) NULL,
  `price`                    DOUBLE NOT NULL DEFAULT 0,
  `specification`            VARCHAR(255) NULL,
  `work_score`               VARCHAR(255) NULL,
  `quality_check_score`      DOUBLE NOT NULL DEFAULT 0,
  `remark`                   TEXT NULL,
  `is_printable`             TINYINT(1) NOT NULL DEFAULT 0,
  `conversion_price`         DOUBLE NOT NULL DEFAULT 0,
  `conversion_score`         DOUBLE NOT NULL DEFAULT 0,
  `default_coefficient`      DOUBLE NOT NULL DEFAULT 0,
  `select_mode`              INT NOT NULL DEFAULT 0,
  `sequence`                 INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`standard_process_id`)
);

-- Written by REPLACE without an id column (SaveNegotiatedPrice): one price per client and process.
CREATE TABLE `standard_process_negotiated_price` (
  `client_id`           VARCHAR(64) NOT NULL,
  `standard_process_id` VARCHAR(64) NOT NULL,
  `value`               DOUBLE NOT NULL DEFAULT 0,
  PRIMARY KEY (`client_id`, `standard_process_id`)
);

-- Deleted and re-inserted per standard process (SaveStandardProcess).
CREATE TABLE `standard_process_quantified_price` (
  `standard_process_id` VARCHAR(64) NOT NULL,
  `min_quantity`        DOUBLE NOT NULL DEFAULT 0,
  `max_quantity`        DOUBLE NOT NULL DEFAULT 0,
  `value`               DOUBLE NOT NULL DEFAULT 0,
  KEY (`standard_process_id`)
);

-- ---------------------------------------------------------------------------------------------
-- Orders, tasks, processes

CREATE TABLE `order_progress` (
  `order_progress_id` INT NOT NULL AUTO_INCREMENT,
  `name`              VARCHAR(255) NULL,
  PRIMARY KEY (`order_progress_id`)
);

CREATE TABLE `order_feature` (
  `order_feature_id` VARCHAR(64) NOT NULL,
  `name`             VARCHAR(255) NULL,
  `color`            VARCHAR(64) NULL,
  PRIMARY KEY (`order_feature_id`)
);

CREATE TABLE `order` (
  `order_id`               VARCHAR(64) NOT NULL,
  `name`                   VARCHAR(255) NULL,
  `tag`                    VARCHAR(255) NULL,
  `client_id`              VARCHAR(64) NULL,
  `client_name`            VARCHAR(255) NULL,
  `contact_id`             VARCHAR(64) NULL,
  `contact_name`           VARCHAR(255) NULL,
  `state`                  VARCHAR(64) NULL,
  `progress_id`            INT NOT NULL DEFAULT 0,
  `feature_id`             VARCHAR(64) NULL,
  `signed_by`              VARCHAR(255) NULL,
  `signed_date`            DATETIME NULL,
  `delivery_requirement`   TEXT NULL,
  `delivery_date`          DATETIME NULL,
  `print_requirement`      TEXT NULL,
  `post_print_requirement` TEXT NULL,
  `is_finished`            TINYINT(1) NOT NULL DEFAULT 0,
  `remark`                 TEXT NULL,
  `is_discarded`           TINYINT(1) NOT NULL DEFAULT 0,
  `quality_check_worker`   VARCHAR(64) NULL,
  `handled_by`             VARCHAR(255) NULL,
  `is_delivered`           TINYINT(1) NOT NULL DEFAULT 0,
  `base_total_price`       DOUBLE NOT NULL DEFAULT 0,
  `user_total_price`       DOUBLE NOT NULL DEFAULT 0,
  `real_total_price`       DOUBLE NOT NULL DEFAULT 0,
  `total_cash`             DOUBLE NOT NULL DEFAULT 0,
  `total_credit`           DOUBLE NOT NULL DEFAULT 0,
  `odd_amount`             DOUBLE NOT NULL DEFAULT 0,
  `print_count`            INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`order_id`),
  KEY (`client_id`)
);

-- Contacts stored with an order or an out-sourced task (parent_id). A cloned order keeps its
-- contacts' ids (OrderForm clone, OrderContact.Clone), and the code reads and deletes them by
-- (parent_id, contact_id), so that pair is the key.
CREATE TABLE `order_contact` (
  `contact_id` VARCHAR(64) NOT NULL,
  `parent_id`  VARCHAR(64) NOT NULL DEFAULT '',
  `name`       VARCHAR(255) NULL,
  `phone`      VARCHAR(255) NULL,
  `position`   VARCHAR(255) NULL,
  `remark`     TEXT NULL,
  PRIMARY KEY (`parent_id`, `contact_id`)
);

CREATE TABLE `task` (
  `task_id`    VARCHAR(64) NOT NULL,
  `order_id`   VARCHAR(64) NULL,
  `name`       VARCHAR(255) NULL,
  `progress`   VARCHAR(255) NULL,
  `feature`    VARCHAR(255) NULL,
  `machine`    VARCHAR(255) NULL,
  `state`      VARCHAR(64) NULL,
  `handled_by` VARCHAR(255) NULL,
  PRIMARY KEY (`task_id`),
  KEY (`order_id`)
);

CREATE TABLE `process` (
  `process_id`          VARCHAR(64) NOT NULL,
  `task_id`             VARCHAR(64) NULL,
  `order_id`            VARCHAR(64) NULL,
  `standard_process_id` VARCHAR(64) NULL,
  `sequence`            INT NOT NULL DEFAULT 0,
  `name`                VARCHAR(255) NULL,
  `standard_name`       VARCHAR(255) NULL,
  `sort_mast_name`      VARCHAR(255) NULL,
  `sort_sub_name`       VARCHAR(255) NULL,
  `mast_sort_name`      VARCHAR(255) NULL,
  `unit`                VARCHAR(64) NULL,
  `base_price`          DOUBLE NOT NULL DEFAULT 0,
  `user_price`          DOUBLE NOT NULL DEFAULT 0,
  `user_defined_price`  DOUBLE NOT NULL DEFAULT 0,
  `discount`            DOUBLE NOT NULL DEFAULT 0,
  `consume`             DOUBLE NOT NULL DEFAULT 0,
  `consume_expression`  VARCHAR(2000) NULL,
  `handled_by`          VARCHAR(255) NULL,
  -- XpoProcess maps HandledBy to `handledBy`; the SQL reads and writes `handled_by`.
  `handledBy`           VARCHAR(255) AS (`handled_by`) VIRTUAL,
  `sort`                INT NOT NULL DEFAULT 0,
  `specification`       VARCHAR(255) NULL,
  `feature`             VARCHAR(255) NULL,
  `state`               VARCHAR(64) NULL,
  `is_out_sourced`      INT NOT NULL DEFAULT 0,
  `remark`              TEXT NULL,
  `work_score`          VARCHAR(255) NULL,
  `quality_check_score` DOUBLE NOT NULL DEFAULT 0,
  `workloads`           TEXT NULL,
  `start_time`          DATETIME NULL,
  `end_time`            DATETIME NULL,
  `duration_limit`      INT NOT NULL DEFAULT 0,
  `is_printable`        TINYINT(1) NOT NULL DEFAULT 0,
  `conversion_score`    DOUBLE NOT NULL DEFAULT 0,
  `conversion_price`    DOUBLE NOT NULL DEFAULT 0,
  -- read as `Default_coefficient` (LoadProcess); column names are case-insensitive.
  `default_coefficient` DOUBLE NOT NULL DEFAULT 0,
  `select_mode`         INT NOT NULL DEFAULT 0,
  `custom_remark1`      TEXT NULL,
  `custom_remark2`      TEXT NULL,
  `custom_remark3`      TEXT NULL,
  `custom_remark4`      TEXT NULL,
  `custom_select_list1` TEXT NULL,
  `custom_select_list2` TEXT NULL,
  `custom_select_list3` TEXT NULL,
  `custom_select_list4` TEXT NULL,
  PRIMARY KEY (`process_id`),
  KEY (`order_id`, `task_id`)
);

CREATE TABLE `out_sourced_task` (
  `out_sourced_task_id` VARCHAR(64) NOT NULL,
  `order_id`            VARCHAR(64) NULL,
  `supplier_id`         VARCHAR(64) NULL,
  `contact_id`          VARCHAR(64) NULL,
  `name`                VARCHAR(255) NULL,
  `machine`             VARCHAR(255) NULL,
  `state`               VARCHAR(64) NULL,
  `signed_by`           VARCHAR(255) NULL,
  `signed_date`         DATETIME NULL,
  `delivery_date`       DATETIME NULL,
  `is_finished`         TINYINT(1) NOT NULL DEFAULT 0,
  `total_price`         DOUBLE NOT NULL DEFAULT 0,
  `remark`              TEXT NULL,
  PRIMARY KEY (`out_sourced_task_id`)
);

CREATE TABLE `out_sourced_process` (
  `out_sourced_process_id` VARCHAR(64) NOT NULL,
  `task_id`                VARCHAR(64) NULL,
  `name`                   VARCHAR(255) NULL,
  `unit`                   VARCHAR(64) NULL,
  `consume`                DOUBLE NOT NULL DEFAULT 0,
  `consume_expression`     VARCHAR(2000) NULL,
  `price`                  DOUBLE NOT NULL DEFAULT 0,
  `handled_by`             VARCHAR(255) NULL,
  `specification`          VARCHAR(255) NULL,
  `sort`                   INT NOT NULL DEFAULT 0,
  `feature`                VARCHAR(255) NULL,
  `state`                  VARCHAR(64) NULL,
  `remark`                 TEXT NULL,
  `is_printable`           TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`out_sourced_process_id`),
  KEY (`task_id`)
);

-- ---------------------------------------------------------------------------------------------
-- Money

CREATE TABLE `bank` (
  `bank_id` VARCHAR(64) NOT NULL,
  `name`    VARCHAR(255) NULL,
  `number`  VARCHAR(255) NULL,
  `amount`  DOUBLE NOT NULL DEFAULT 0,
  PRIMARY KEY (`bank_id`)
);

CREATE TABLE `cash_box` (
  `cash_box_id` VARCHAR(64) NOT NULL,
  `name`        VARCHAR(255) NULL,
  `amount`      DOUBLE NOT NULL DEFAULT 0,
  PRIMARY KEY (`cash_box_id`)
);

CREATE TABLE `cash_collect` (
  `cash_collect_id` VARCHAR(64) NOT NULL,
  `cash_total`      DOUBLE NOT NULL DEFAULT 0,
  `bank_total`      DOUBLE NOT NULL DEFAULT 0,
  `credit_total`    DOUBLE NOT NULL DEFAULT 0,
  `total`           DOUBLE NOT NULL DEFAULT 0,
  PRIMARY KEY (`cash_collect_id`)
);

-- Read only by the code (LoadAccountSubjects / LoadAccountSubject).
CREATE TABLE `account_subject` (
  `account_subject_id` VARCHAR(64) NOT NULL,
  `parent_subject_id`  VARCHAR(64) NULL,
  `name`               VARCHAR(255) NULL,
  `sequence`           INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`account_subject_id`)
);

CREATE TABLE `cash_bill` (
  `cash_bill_id`                      VARCHAR(64) NOT NULL,
  `parent_id`                         VARCHAR(64) NULL,
  `parent_name`                       VARCHAR(255) NULL,
  `parent_signed_date`                DATETIME NULL,
  `contact_name`                      VARCHAR(255) NULL,
  `client_supplier`                   VARCHAR(255) NULL,
  `name`                              VARCHAR(255) NULL,
  `cash_flow_direction`               INT NOT NULL DEFAULT 0,
  `transfer_account_type`             VARCHAR(64) NULL,
  `time`                              DATETIME NULL,
  `handled_by`                        VARCHAR(255) NULL,
  `pay_method`                        VARCHAR(64) NULL,
  `financial_target`                  VARCHAR(64) NULL,
  `invoice`                           VARCHAR(255) NULL,
  `remark`                            TEXT NULL,
  `supposed_amount`                   DOUBLE NOT NULL DEFAULT 0,
  `actual_amount`                     DOUBLE NOT NULL DEFAULT 0,
  `cash_of_actual_amount`             DOUBLE NOT NULL DEFAULT 0,
  `prepay_deduction_of_actual_amount` DOUBLE NOT NULL DEFAULT 0,
  `print_count`                       INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`cash_bill_id`),
  KEY (`parent_id`)
);

-- Two uses in the code: cash subjects keyed `id` (Save/Load/DeleteCashSubject, the ones 001
-- calls) and cash bills keyed `cash_bill_id` (Save/LoadCashSubjectBill). Each id is unique where
-- set; a row of one kind leaves the other id NULL.
CREATE TABLE `cash_subject` (
  `id`                    VARCHAR(64) NULL,
  `parent_id`             VARCHAR(64) NULL,
  `name`                  VARCHAR(255) NULL,
  `sequence`              INT NOT NULL DEFAULT 0,
  `remark`                TEXT NULL,
  `cash_bill_id`          VARCHAR(64) NULL,
  `parent_name`           VARCHAR(255) NULL,
  `parent_signed_date`    DATETIME NULL,
  `contact_name`          VARCHAR(255) NULL,
  `client_supplier`       VARCHAR(255) NULL,
  `cash_flow_direction`   INT NOT NULL DEFAULT 0,
  `transfer_account_type` VARCHAR(64) NULL,
  `supposed_amount`       DOUBLE NOT NULL DEFAULT 0,
  `actual_amount`         DOUBLE NOT NULL DEFAULT 0,
  `time`                  DATETIME NULL,
  `handled_by`            VARCHAR(255) NULL,
  `pay_method`            VARCHAR(64) NULL,
  `financial_target`      VARCHAR(64) NULL,
  `invoice`               VARCHAR(255) NULL,
  UNIQUE KEY `id` (`id`),
  UNIQUE KEY `cash_bill_id` (`cash_bill_id`)
);

CREATE TABLE `credit_bill` (
  `credit_bill_id`        VARCHAR(64) NOT NULL,
  `direction`             INT NOT NULL DEFAULT 0,
  `parent_id`             VARCHAR(64) NULL,
  `parent_name`           VARCHAR(255) NULL,
  `parent_signed_date`    DATETIME NULL,
  `parent_contact_name`   VARCHAR(255) NULL,
  `credit_amount`         DOUBLE NOT NULL DEFAULT 0,
  `collected_amount`      DOUBLE NOT NULL DEFAULT 0,
  `is_finished`           TINYINT(1) NOT NULL DEFAULT 0,
  `credit_time`           DATETIME NULL,
  `handled_by`            VARCHAR(255) NULL,
  `is_audited`            TINYINT(1) NOT NULL DEFAULT 0,
  `audit_time`            DATETIME NULL,
  `audit_by`              VARCHAR(255) NULL,
  `transfer_account_type` VARCHAR(64) NULL,
  `remark`                TEXT NULL,
  `client_hanlde`         VARCHAR(255) NULL,
  `client_supplier`       VARCHAR(255) NULL,
  `client_supplier_id`    VARCHAR(64) NULL,
  `print_count`           INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`credit_bill_id`),
  KEY (`parent_id`)
);

CREATE TABLE `settlement_bill` (
  `settlement_bill_id`     VARCHAR(64) NOT NULL,
  `direction`              INT NOT NULL DEFAULT 0,
  `client_id`              VARCHAR(64) NULL,
  `supplier_id`            VARCHAR(64) NULL,
  `total_credit_amount`    DOUBLE NOT NULL DEFAULT 0,
  `total_collected_amount` DOUBLE NOT NULL DEFAULT 0,
  `supposed_payoff_amount` DOUBLE NOT NULL DEFAULT 0,
  `actual_payoff_amount`   DOUBLE NOT NULL DEFAULT 0,
  `settle_time`            DATETIME NULL,
  `handled_by`             VARCHAR(255) NULL,
  `client_handle`          VARCHAR(255) NULL,
  -- XpoSettlementBill maps ClientHanlde to `client_hanlde`; the SQL writes `client_handle`.
  `client_hanlde`          VARCHAR(255) AS (`client_handle`) VIRTUAL,
  `remark`                 TEXT NULL,
  `pay_method`             VARCHAR(64) NULL,
  `financial_target`       VARCHAR(64) NULL,
  `print_count`            INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`settlement_bill_id`)
);

-- One row per payoff of a credit bill by a settlement bill: the code sums payoff_amount per
-- credit_bill_id and deletes by (credit_bill_id, settlement_bill_id), so that pair is the key.
CREATE TABLE `credit_bill_settlement` (
  `credit_bill_id`     VARCHAR(64) NOT NULL,
  `settlement_bill_id` VARCHAR(64) NOT NULL,
  `direction`          INT NOT NULL DEFAULT 0,
  `payoff_amount`      DOUBLE NOT NULL DEFAULT 0,
  `settle_time`        DATETIME NULL,
  PRIMARY KEY (`credit_bill_id`, `settlement_bill_id`),
  KEY (`settlement_bill_id`)
);

CREATE TABLE `prepay_bill` (
  `prepay_bill_id`    VARCHAR(64) NOT NULL,
  `client_id`         VARCHAR(64) NULL,
  `client_handled_by` VARCHAR(255) NULL,
  `prepay_amount`     DOUBLE NOT NULL DEFAULT 0,
  `prepay_time`       DATETIME NULL,
  `handled_by`        VARCHAR(255) NULL,
  `pay_method`        VARCHAR(64) NULL,
  `financial_target`  VARCHAR(64) NULL,
  `audit_time`        DATETIME NULL,
  `audited_by`        VARCHAR(255) NULL,
  `is_discarded`      TINYINT(1) NOT NULL DEFAULT 0,
  `remark`            TEXT NULL,
  `print_count`       INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`prepay_bill_id`)
);

CREATE TABLE `refund_bill` (
  `refund_bill_id`    VARCHAR(64) NOT NULL,
  `client_id`         VARCHAR(64) NULL,
  `client_handled_by` VARCHAR(255) NULL,
  `refund_amount`     DOUBLE NOT NULL DEFAULT 0,
  `refund_time`       DATETIME NULL,
  `handled_by`        VARCHAR(255) NULL,
  `pay_method`        VARCHAR(64) NULL,
  `financial_target`  VARCHAR(64) NULL,
  `audit_time`        DATETIME NULL,
  `audited_by`        VARCHAR(255) NULL,
  `remark`            TEXT NULL,
  `print_count`       INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`refund_bill_id`)
);

-- `handBy` is written, `handby` read: the same column.
CREATE TABLE `transfer_accounts` (
  `transfer_account_id` VARCHAR(64) NOT NULL,
  `parent_bill_id`      VARCHAR(64) NULL,
  `account_id`          VARCHAR(64) NULL,
  `account_name`        VARCHAR(255) NULL,
  `transfer_id`         VARCHAR(64) NULL,
  `transfer_name`       VARCHAR(255) NULL,
  `transfer_type`       VARCHAR(64) NULL,
  `amount`              DOUBLE NOT NULL DEFAULT 0,
  `handby`              VARCHAR(255) NULL,
  `payment`             VARCHAR(64) NULL,
  `time`                DATETIME NULL,
  `remark`              TEXT NULL,
  `explain`             TEXT NULL,
  `client_or_suppiler`  VARCHAR(255) NULL,
  `trusted`             TINYINT(1) NOT NULL DEFAULT 0,
  `trustedby`           VARCHAR(255) NULL,
  PRIMARY KEY (`transfer_account_id`),
  KEY (`parent_bill_id`)
);

CREATE TABLE `invoice` (
  `invoice_id`     VARCHAR(64) NOT NULL,
  `invoice_head`   VARCHAR(255) NULL,
  `invoice_key`    VARCHAR(255) NULL,
  `invoice_type`   VARCHAR(255) NULL,
  `invoice_state`  VARCHAR(64) NULL,
  `client_id`      VARCHAR(64) NULL,
  `client_name`    VARCHAR(255) NULL,
  `amount`         DOUBLE NOT NULL DEFAULT 0,
  `time`           DATETIME NULL,
  `handle_by`      VARCHAR(255) NULL,
  `invoice_remark` TEXT NULL,
  `remark`         TEXT NULL,
  PRIMARY KEY (`invoice_id`)
);

-- ---------------------------------------------------------------------------------------------
-- Materials

CREATE TABLE `material_sort` (
  `material_sort_id`        VARCHAR(64) NOT NULL,
  `parent_material_sort_id` VARCHAR(64) NULL,
  `name`                    VARCHAR(255) NULL,
  `sequence`                INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`material_sort_id`)
);

CREATE TABLE `material` (
  `material_id`         VARCHAR(64) NOT NULL,
  `material_sort_id`    VARCHAR(64) NULL,
  `name`                VARCHAR(255) NULL,
  `brand`               VARCHAR(255) NULL,
  `specification`       VARCHAR(255) NULL,
  `unit`                VARCHAR(64) NULL,
  `count_unit`          VARCHAR(64) NULL,
  `cost_price`          DOUBLE NOT NULL DEFAULT 0,
  `market_price`        DOUBLE NOT NULL DEFAULT 0,
  `pack_ratio`          INT NOT NULL DEFAULT 0,
  `consume`             INT NOT NULL DEFAULT 0,
  `count_consume`       INT NOT NULL DEFAULT 0,
  `last_inventory_time` DATETIME NULL,
  `inventory_span`      INT NOT NULL DEFAULT 0,
  `remark`              TEXT NULL,
  PRIMARY KEY (`material_id`)
);

-- material_consume_type is unboxed straight to the ConsumeType enum, so it must come back as int.
CREATE TABLE `material_consume` (
  `material_consume_id`    VARCHAR(64) NOT NULL,
  `material_id`            VARCHAR(64) NULL,
  `parent_id`              VARCHAR(64) NULL,
  `material_consume_type`  INT NOT NULL DEFAULT 0,
  `material_name`          VARCHAR(255) NULL,
  `material_unit`          VARCHAR(64) NULL,
  `material_pack_unit`     VARCHAR(64) NULL,
  `material_count_unit`    VARCHAR(64) NULL,
  `material_brand`         VARCHAR(255) NULL,
  `material_specification` VARCHAR(255) NULL,
  `material_consume`       DOUBLE NOT NULL DEFAULT 0,
  `material_price`         DOUBLE NOT NULL DEFAULT 0,
  `remark`                 TEXT NULL,
  PRIMARY KEY (`material_consume_id`),
  KEY (`parent_id`)
);

CREATE TABLE `material_flow` (
  `material_flow_id`   VARCHAR(64) NOT NULL,
  `material_flow_name` VARCHAR(255) NULL,
  `supplier_id`        VARCHAR(64) NULL,
  `supplier_name`      VARCHAR(255) NULL,
  `contact_id`         VARCHAR(64) NULL,
  `contact_name`       VARCHAR(255) NULL,
  `handled_by`         VARCHAR(255) NULL,
  `time`               DATETIME NULL,
  `direction`          INT NOT NULL DEFAULT 0,
  `audit_handle`       VARCHAR(255) NULL,
  `is_audited`         TINYINT(1) NOT NULL DEFAULT 0,
  `audit_time`         DATETIME NULL,
  `total_price`        DOUBLE NOT NULL DEFAULT 0,
  `remark`             TEXT NULL,
  PRIMARY KEY (`material_flow_id`)
);

CREATE TABLE `material_inventory` (
  `material_inventory_id`   VARCHAR(64) NOT NULL,
  `material_inventory_name` VARCHAR(255) NULL,
  `handled_by`              VARCHAR(255) NULL,
  `time`                    DATETIME NULL,
  `audit_handle`            VARCHAR(255) NULL,
  `is_audited`              TINYINT(1) NOT NULL DEFAULT 0,
  `audit_time`              DATETIME NULL,
  `total_price`             DOUBLE NOT NULL DEFAULT 0,
  `remark`                  TEXT NULL,
  PRIMARY KEY (`material_inventory_id`)
);

CREATE TABLE `material_usage` (
  `material_usage_id`   VARCHAR(64) NOT NULL,
  `material_usage_name` VARCHAR(255) NULL,
  `order_id`            VARCHAR(64) NULL,
  `order_name`          VARCHAR(255) NULL,
  `handled_by`          VARCHAR(255) NULL,
  `time`                DATETIME NULL,
  `audit_time`          DATETIME NULL,
  `audit_handle`        VARCHAR(255) NULL,
  `is_audited`          TINYINT(1) NOT NULL DEFAULT 0,
  `total_price`         DOUBLE NOT NULL DEFAULT 0,
  `remark`              TEXT NULL,
  PRIMARY KEY (`material_usage_id`)
);

-- ---------------------------------------------------------------------------------------------
-- XPObject tables (written through XPO): OID, OptimisticLockField, GCRecord plus mapped columns.

CREATE TABLE `operation_group` (
  `OID`                  INT NOT NULL AUTO_INCREMENT,
  `operation_group_name` VARCHAR(255) NULL,
  `mast_id`              VARCHAR(64) NULL,
  `remark`               TEXT NULL,
  `handle_by`            VARCHAR(255) NULL,
  `time`                 DATETIME NULL,
  `OptimisticLockField`  INT NULL,
  `GCRecord`             INT NULL,
  PRIMARY KEY (`OID`),
  KEY `iGCRecord_operation_group` (`GCRecord`)
);

-- parent_id = operation_group.OID; change_value is a JSON list of changes.
CREATE TABLE `operation_log` (
  `OID`                 INT NOT NULL AUTO_INCREMENT,
  `parent_id`           INT NOT NULL DEFAULT 0,
  `operation`           INT NOT NULL DEFAULT 0,
  `handle_by`           VARCHAR(255) NULL,
  `time`                DATETIME NULL,
  `remark`              TEXT NULL,
  `object_id`           VARCHAR(64) NULL,
  `object_type`         VARCHAR(255) NULL,
  `change_value`        MEDIUMTEXT NULL,
  `OptimisticLockField` INT NULL,
  `GCRecord`            INT NULL,
  PRIMARY KEY (`OID`),
  KEY (`parent_id`),
  KEY `iGCRecord_operation_log` (`GCRecord`)
);

CREATE TABLE `invoice_type` (
  `OID`                 INT NOT NULL AUTO_INCREMENT,
  `invoice_type`        VARCHAR(255) NULL,
  `OptimisticLockField` INT NULL,
  `GCRecord`            INT NULL,
  PRIMARY KEY (`OID`),
  KEY `iGCRecord_invoice_type` (`GCRecord`)
);

-- Table name as XpoReportItem spells it. reprot_data holds a report layout in Base64.
CREATE TABLE `reprot_item` (
  `OID`                 INT NOT NULL AUTO_INCREMENT,
  `report_item`         VARCHAR(255) NULL,
  `type_name`           VARCHAR(255) NULL,
  `reprot_data`         LONGTEXT NULL,
  `OptimisticLockField` INT NULL,
  `GCRecord`            INT NULL,
  PRIMARY KEY (`OID`),
  KEY `iGCRecord_reprot_item` (`GCRecord`)
);

-- ---------------------------------------------------------------------------------------------
-- `Order` (XpoOrder) and `Invoice` (XpoInvoice, LoadInvoice) are read-only names for `order` and
-- `invoice`. Table names are case-sensitive when lower_case_table_names = 0 (the Linux default);
-- otherwise the names already meet and no view is made.

SET @make_views = (@@lower_case_table_names = 0);

SET @sql = IF(@make_views, 'CREATE VIEW `Order` AS SELECT * FROM `order`', 'DO 0');
PREPARE stmt FROM @sql;
EXECUTE stmt;
DEALLOCATE PREPARE stmt;

SET @sql = IF(@make_views, 'CREATE VIEW `Invoice` AS SELECT * FROM `invoice`', 'DO 0');
PREPARE stmt FROM @sql;
EXECUTE stmt;
DEALLOCATE PREPARE stmt;

-- ---------------------------------------------------------------------------------------------
-- Rows the program needs

-- The administrator: employee_id '0' (IsAdmin, LoadAdmin, CheckAdminPassword); login by nickname
-- and password, stored as plain text.
INSERT INTO `employee` (`employee_id`, `name`, `nickname`, `password`, `is_locked`, `is_dimissed`)
VALUES ('0', 'admin', 'admin', 'admin', 0, 0);

-- The four custom process remarks (InitCustomRemark loads tags 1-4; the order form reads each).
INSERT INTO `custom_remark_type` (`remark_tag`, `custom_remark_name`, `is_showing`, `is_selectitem`)
VALUES (1, '备注1', 0, 0), (2, '备注2', 0, 0), (3, '备注3', 0, 0), (4, '备注4', 0, 0);

-- The walk-in client: client_id '0' (IsDefaultClient), which the order and bill forms load with
-- LoadClient("0").
INSERT INTO `client` (`client_id`, `name`) VALUES ('0', '散户');

-- The group every new supplier starts in (Supplier: SupplierCategory("5", "其他")).
INSERT INTO `supplier_category` (`supplier_category_id`, `name`) VALUES (5, '其他');

-- The invoice types the invoice form offers (XpoBuffer.InvoiceTypeList).
INSERT INTO `invoice_type` (`invoice_type`) VALUES ('增值税普通发票'), ('增值税专用发票');

-- LoadSoftConfig reads the ZDYG and OLDZDYG rows: index_limit 天/月/年 (per day/month/year
-- numbering), config_time NULL means OLDZDYG applies.
INSERT INTO `soft_config` (`config_id`, `config_time`, `index_limit`, `can_change_hanlder`) VALUES
  ('ZDYG',    NULL, '天', 0),
  ('OLDZDYG', NULL, '天', 0);

-- Permission metadata: the classes (Type.FullName) and properties that 001 checks with
-- SecurityStrategy, and the misc settings PermissionsFrame and the settlement code read.
INSERT INTO `permission_meta_class` (`class_name`, `sequence`) VALUES
  ('GalvaDor.Core.Order',            1),
  ('GalvaDor.Core.Process',          2),
  ('GalvaDor.Core.OutSourcedTask',   3),
  ('GalvaDor.Core.CashBill',         4),
  ('GalvaDor.Core.CreditBill',       5),
  ('GalvaDor.Core.SettlementBill',   6),
  ('GalvaDor.Core.PrepayBill',       7),
  ('GalvaDor.Core.RefundBill',       8),
  ('GalvaDor.Core.Invoice',          9),
  ('GalvaDor.Core.Client',          10),
  ('GalvaDor.Core.Supplier',        11),
  ('GalvaDor.Core.Employee',        12),
  ('GalvaDor.Core.FinancialAccount',13),
  ('GalvaDor.Core.Material',        14),
  ('GalvaDor.Core.MaterialFlow',    15);

INSERT INTO `permission_meta_property` (`class_name`, `property_name`, `sequence`) VALUES
  ('GalvaDor.Core.Order',      'Client',             1),
  ('GalvaDor.Core.Order',      'Contact',            2),
  ('GalvaDor.Core.Order',      'Feature',            3),
  ('GalvaDor.Core.Order',      'Progress',           4),
  ('GalvaDor.Core.Order',      'DeliveryDate',       5),
  ('GalvaDor.Core.Order',      'HandledBy',          6),
  ('GalvaDor.Core.Order',      '价格',               7),
  ('GalvaDor.Core.Order',      'IsDiscarded',        8),
  ('GalvaDor.Core.Order',      'IsFinished',         9),
  ('GalvaDor.Core.Order',      'State',             10),
  ('GalvaDor.Core.Process',    'Consume',           11),
  ('GalvaDor.Core.Process',    'ConsumeExpression', 12),
  ('GalvaDor.Core.Process',    'Price',             13),
  ('GalvaDor.Core.Process',    'Remark',            14),
  ('GalvaDor.Core.Process',    'Specification',     15),
  ('GalvaDor.Core.Process',    'TotalPrice',        16),
  ('GalvaDor.Core.PrepayBill', 'Client',            17),
  ('GalvaDor.Core.PrepayBill', 'ClientHandledBy',   18),
  ('GalvaDor.Core.PrepayBill', 'PrepayAmount',      19),
  ('GalvaDor.Core.PrepayBill', 'PrepayTime',        20),
  ('GalvaDor.Core.PrepayBill', 'PayMethod',         21),
  ('GalvaDor.Core.PrepayBill', 'HandledBy',         22),
  ('GalvaDor.Core.PrepayBill', '价格',              23),
  ('GalvaDor.Core.RefundBill', 'Client',            24),
  ('GalvaDor.Core.RefundBill', 'ClientHandledBy',   25),
  ('GalvaDor.Core.RefundBill', 'RefundAmount',      26),
  ('GalvaDor.Core.RefundBill', 'RefundTime',        27),
  ('GalvaDor.Core.RefundBill', 'HandledBy',         28),
  ('GalvaDor.Core.RefundBill', 'IsAudited',         29),
  ('GalvaDor.Core.RefundBill', 'AuditTime',         30),
  ('GalvaDor.Core.RefundBill', 'AuditedBy',         31),
  ('GalvaDor.Core.RefundBill', '价格',              32),
  ('GalvaDor.Core.Invoice',    'Client',            33);

INSERT INTO `permission_meta_misc` (`name`, `value_type`, `default_value`) VALUES
  ('odd_amount.is_limited',   0, '0'),
  ('odd_amount.limit_amount', 9, '0');

-- ---------------------------------------------------------------------------------------------
-- The user that TorneDex/src/Settings/DbConfig.cs names, with its password as the code holds
-- it. ALTER USER keeps the password right when the user already existed.

CREATE USER IF NOT EXISTS '<DB_USERNAME>'@'localhost' IDENTIFIED BY '<DB_PASSWORD>';
CREATE USER IF NOT EXISTS '<DB_USERNAME>'@'127.0.0.1' IDENTIFIED BY '<DB_PASSWORD>';
ALTER USER '<DB_USERNAME>'@'localhost' IDENTIFIED BY '<DB_PASSWORD>';
ALTER USER '<DB_USERNAME>'@'127.0.0.1' IDENTIFIED BY '<DB_PASSWORD>';
GRANT ALL PRIVILEGES ON `zdyg`.* TO '<DB_USERNAME>'@'localhost';
GRANT ALL PRIVILEGES ON `zdyg`.* TO '<DB_USERNAME>'@'127.0.0.1';
FLUSH PRIVILEGES;
