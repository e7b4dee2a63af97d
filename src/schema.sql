-- 得意先一覧(BASV8020)・得意先参照(BASV1020)のデータベース定義と初期データ
-- psql -f src/schema.sql <データベース名>

-- 得意先
create table m_tokui (
    tok_cd       varchar(10) primary key,
    tok_nm       varchar(100),
    tok_rnm      varchar(50),
    zip_no       varchar(10),
    addr1        varchar(100),
    addr2        varchar(100),
    tel_no       varchar(20),
    fax_no       varchar(20),
    mob_no       varchar(20),
    email        varchar(100),
    tan_cd       varchar(10),
    rank         varchar(10),
    tori_kbn     varchar(10),
    cat_cd       varchar(10),
    area_cd      varchar(10),
    eig_cd       varchar(10),
    shime_dd     varchar(2),
    pay_md       varchar(20),
    kaisyu_cond  varchar(20),
    kaisyu_site  varchar(20),
    kaisyu_cond2 varchar(20),
    kaisyu_site2 varchar(20),
    tegata_ratio varchar(10),
    biko1        varchar(200)
);

-- 担当者
create table m_tanto (
    tan_cd varchar(10) primary key,
    tan_nm varchar(50)
);

-- コードマスタ（区分99は画面の設定、名称"1"で有効）
create table m_code (
    kbn      varchar(10),
    code     varchar(20),
    name     varchar(100),
    koumoku2 varchar(100),
    primary key (kbn, code)
);

-- メッセージ
create table m_message (
    msg_id   varchar(20) primary key,
    msg_text varchar(200)
);

-- 一覧列定義
create table m_listcol (
    form_id    varchar(20),
    grid_id    varchar(20),
    col_id     varchar(30),
    col_nm     varchar(50),
    width      integer,
    disp_order integer,
    primary key (form_id, grid_id, col_id)
);

insert into m_message values
    ('HMSVCOMN_01', '取込が完了しました。'),
    ('HMSVCOMN_05', '該当するデータがありません。'),
    ('HMSVCOMN_12', '出力が完了しました。');

insert into m_code (kbn, code, name, koumoku2) values
    ('99', 'mtok-eig', '0', null),
    ('99', 'area-v8020', '0', null),
    ('99', 'ttan-v8020', '1', null),
    ('99', 'tok-tan', '1', null),
    ('99', 'exp-v8020', '1', null),
    ('99', 'imp-v8020', '1', null),
    ('99', 'cat-v8020', '0', null),
    ('99', 'smdd-v8020', '0', null),
    ('99', 'nmob-v8020', '0', null),
    ('99', 'neml-v8020', '0', null),
    ('99', 'rnm-v8020', '0', null),
    ('99', 'spay-v8020', '0', null),
    ('99', 'zip-v8020', '0', null),
    ('99', 'kais-v8020', '0', null),
    ('99', 'dken-v8020', '1', null),
    ('08', '01', '現金', null),
    ('08', '02', '掛売', null),
    ('35', '01', '卸売', null),
    ('35', '02', '小売', null),
    ('79', '001', '本社', null),
    ('79', '002', '大阪営業所', null),
    ('AU', '01', '関東', null),
    ('AU', '02', '関西', null);

insert into m_tanto values
    ('001', '山田'),
    ('002', '佐藤');

insert into m_listcol values
    ('BASV8020', 'grdList', 'tok_cd', '得意先CD', 60, 1),
    ('BASV8020', 'grdList', 'tok_nm', '得意先名', 400, 2),
    ('BASV8020', 'grdList', 'tok_rnm', '略称', 100, 3),
    ('BASV8020', 'grdList', 'addr1', '住所', 300, 4),
    ('BASV8020', 'grdList', 'area_nm', '地区', 50, 5),
    ('BASV8020', 'grdList', 'tan_nm', '担当', 50, 6),
    ('BASV8020', 'grdList', 'cat_nm', '分類', 120, 7),
    ('BASV8020', 'grdList', 'shime_dd', '締日', 50, 8),
    ('BASV8020', 'grdList', 'tel_no', 'TEL', 110, 9),
    ('BASV8020', 'grdList', 'mob_no', '携帯', 110, 10),
    ('BASV8020', 'grdList', 'email', 'メール', 120, 11),
    ('BASV8020', 'grdList', 'pay_md', '支払', 90, 12),
    ('BASV8020', 'grdList', 'zip_no', '郵便番号', 75, 13),
    ('BASV8020', 'grdList', 'kaisyu_cond', '回収', 40, 14),
    ('BASV8020', 'grdList', 'kaisyu_site', 'ｻｲﾄ', 35, 15),
    ('BASV8020', 'grdList', 'kaisyu_cond2', '回収2', 40, 16),
    ('BASV8020', 'grdList', 'kaisyu_site2', 'ｻｲﾄ2', 35, 17),
    ('BASV8020', 'grdList', 'tegata_ratio', '手形', 35, 18),
    ('BASV8020', 'grdList', 'biko1', '備考', 70, 19);
