-- 取込：得意先の登録
insert into m_tokui (tok_cd, tok_nm, zip_no, addr1, addr2, tel_no, fax_no, tan_cd, rank)
values (@tok_cd, @tok_nm, @zip_no, @addr1, @addr2, @tel_no, @fax_no, @tan_cd, @rank)
