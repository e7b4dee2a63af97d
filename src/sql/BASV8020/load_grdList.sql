-- 得意先一覧：空でない条件で絞り込む（名称・住所・TEL・備考は部分一致、入力した%はそのまま）
select t.tok_cd, t.tok_nm, t.tok_rnm, t.addr1, area.name as area_nm, tan.tan_nm, cat.name as cat_nm,
       t.shime_dd, t.tel_no, t.mob_no, t.email, t.pay_md, t.zip_no, t.kaisyu_cond, t.kaisyu_site,
       t.kaisyu_cond2, t.kaisyu_site2, t.tegata_ratio, t.biko1
  from m_tokui t
  left join m_code area on area.kbn = 'AU' and area.code = t.area_cd
  left join m_tanto tan on tan.tan_cd = t.tan_cd
  left join m_code cat on cat.kbn = '35' and cat.code = t.cat_cd
 where (@tok_cd = '' or t.tok_cd = @tok_cd)
   and (@tori_kbn = '' or t.tori_kbn = @tori_kbn)
   and (@tan_cd = '' or t.tan_cd = @tan_cd)
   and (@cat_cd = '' or t.cat_cd = @cat_cd)
   and (@shime_dd = '' or t.shime_dd = @shime_dd)
   and (@eig_cd = '' or t.eig_cd = @eig_cd)
   and (@area_cd = '' or t.area_cd = @area_cd)
   and (@tok_nm = '' or t.tok_nm like '%' || @tok_nm || '%')
   and (@addr1 = '' or t.addr1 like '%' || @addr1 || '%')
   and (@tel_no = '' or t.tel_no like '%' || @tel_no || '%')
   and (@biko1 = '' or t.biko1 like '%' || @biko1 || '%')
   and (@kana_cond = '' or t.tok_nm ~ @kana_cond)
 order by t.tok_cd
