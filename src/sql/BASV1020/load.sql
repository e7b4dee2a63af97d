-- 得意先参照：得意先の取得
select tok_cd, tok_nm, zip_no, addr1, addr2, tel_no, fax_no, tan_cd, rank
  from m_tokui
 where tok_cd = @tok_cd
