-- Seed of the SMART database stand-in on PostgreSQL: the table cfg with one client code and no
-- identifier yet, and the gr_pro_com row for SMART in the App.config's ambiente, pointing at the
-- web-services stand-in (stubs/ServicosWeb) on port 5081. Rows already there are kept.
create table if not exists cfg (cfg_pixeonid varchar(15), cfg_clt_cod_mw20 varchar(20));
insert into cfg (cfg_pixeonid, cfg_clt_cod_mw20) select null, '1001' where not exists (select 1 from cfg);

create table if not exists gr_pro_com (gr_pro_com_id serial primary key, gr_pro_com_nome varchar(50) not null,
  gr_pro_com_tipo varchar(50) not null, gr_pro_com_client_id varchar(255), gr_pro_com_sub_key varchar(255),
  gr_pro_com_scope varchar(255), gr_pro_com_secret varchar(255), gr_pro_com_url varchar(255),
  gr_pro_com_url_auth varchar(255), gr_pro_com_url_sync varchar(255), gr_pro_com_url_release varchar(255),
  gr_pro_com_url_status varchar(255), gr_pro_timer_minutos_alerta integer not null default 0,
  gr_pro_com_url_callback varchar(255), gr_pro_com_url_search varchar(255));
insert into gr_pro_com (gr_pro_com_nome, gr_pro_com_tipo, gr_pro_com_client_id, gr_pro_com_sub_key, gr_pro_com_scope,
  gr_pro_com_secret, gr_pro_com_url, gr_pro_com_url_auth, gr_pro_com_url_search)
select 'SMART', 'HOMOLOGACAO', 'smart-bootstrapper', 'chave-assinatura-local', 'crm.search',
  'segredo+local&1=', 'http://localhost:5081', '/oauth2/token', '/crm/search'
where not exists (select 1 from gr_pro_com where gr_pro_com_nome = 'SMART' and gr_pro_com_tipo = 'HOMOLOGACAO');
