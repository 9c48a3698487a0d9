CREATE TABLE IF NOT EXISTS CentroArmazenagem (
  CentroArmazenagemID           bigserial PRIMARY KEY,
  CentroArmazenagemDescricao    varchar(100),
  CentroArmazenagemSituacao     smallint,
  CentroArmazenagemDataCadastro date
);
