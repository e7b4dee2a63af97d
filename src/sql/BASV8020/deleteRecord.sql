-- 取込：得意先の削除
delete from m_tokui where tok_cd = @tok_cd
