CREATE TABLE IF NOT EXISTS linking_record (
    kind        varchar(50) NOT NULL,  -- what the record is: Patient, BankAccount, WaitingRoom, ...
    is_pracnet  boolean     NOT NULL,  -- true: a record of Pracnet; false: of Medinet
    guid        uuid        NOT NULL,  -- its id in that system
    linked_guid uuid,                  -- the record of the other system that it is linked to
    link_code   char(1),               -- A: added, U: updated
    data        jsonb       NOT NULL,  -- the record's fields, as JSON
    PRIMARY KEY (kind, is_pracnet, guid)
);
CREATE TABLE IF NOT EXISTS monitor_notification (
    notification_id bigint  PRIMARY KEY,
    processed       boolean NOT NULL DEFAULT false
);
